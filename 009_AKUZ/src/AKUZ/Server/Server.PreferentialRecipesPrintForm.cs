/*
 * Builds a tree of a patient's issued preferential recipes for four request names, each of which
 * puts a different grouping at the top level. Prepare maps the request name to a mode, and
 * GetHistory loads the patient's recipes in one query. It drops recipes from cards whose LPU fails
 * the settings check or whose date is outside an optional range, expands form recipes into their
 * elements, and sorts the list newest first. GetTree then walks each item down a chain of
 * find-or-create group nodes, ordered by the mode and the ExtraFilters codes, and hangs a leaf
 * under the last one. The node helpers and the name and date helpers share no state; they work
 * only on the tree passed in.
 */
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Fields;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.Tools;

using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;

using AKUZ.Entities;
using PHARM.Entities;
using Newtonsoft.Json;

namespace AKUZ.Server
{
    /// <summary>
    /// Request handler that answers the four preferential-recipe requests by putting the built tree
    /// under the "PatientHistory" output key.
    /// </summary>
    class PreferentialRecipesHandler : BaseHandler
    {
        /// <summary>
        /// Adds the four request names to the base handler's keys; each name must match a case in
        /// Prepare, or that request produces no output.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processkeys = base.GetProcessKeys();
            processkeys.Add(new ProcessKey("GetPreferentialRecipesByBenefit"));
            processkeys.Add(new ProcessKey("GetPreferentialRecipesByDate"));
            processkeys.Add(new ProcessKey("GetPreferentialRecipesByPreparat"));
            processkeys.Add(new ProcessKey("GetPreferentialRecipesByMKB"));
            return processkeys;
        }

        /// <summary>
        /// Chooses the top-level grouping mode from the request name: 0 for benefit, 1 for year, 2
        /// for preparation, 3 for MKB code. Any other name leaves processOutput untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetPreferentialRecipesByBenefit":
                    processOutput["PatientHistory"] = GetHistory(process);
                    break;
                case "GetPreferentialRecipesByDate":
                    processOutput["PatientHistory"] = GetHistory(process,1);
                    break;
                case "GetPreferentialRecipesByPreparat":
                    processOutput["PatientHistory"] = GetHistory(process, 2);
                    break;
                case "GetPreferentialRecipesByMKB":
                    processOutput["PatientHistory"] = GetHistory(process, 3);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Resolves the LPU, queries the patient's recipes, filters and expands them, sorts them
        /// and builds the tree in the requested mode. It returns the root alone when the query
        /// finds nothing.
        /// </summary>
        static AKUZ.MessageObjects.PatientVisitsHistory GetHistory(Process process,int sortByBDPM = 0)
        {
            // The request's state is local to the call, so requests handled at the same time share none of it.
            DateTime datebegin = DateTime.MinValue, dateEnd = DateTime.MinValue;
            // Set only when both DateBegin and DateEnd are present; with just DateBegin the
            // recipes are not filtered by date at all.
            bool diapasonEnable = false;
            // PatientID is unboxed straight to Guid, so the parameter must be present for the call
            // to proceed.
            Guid patientId = (Guid)process.GetParameterValue("PatientID");
            Guid? branchId = process.GetParameterValue("BranchID") as Guid?;
            Guid? lpuId;
            DateTime? dateBegin = (DateTime?)process.GetParameterValue("DateBegin");
            if (dateBegin.HasValue)
            {
                datebegin = dateBegin.GetValueOrDefault();
                DateTime? dateEndNullable = (DateTime?)process.GetParameterValue("DateEnd");
                if (dateEndNullable.HasValue)
                {
                    dateEnd = dateEndNullable.GetValueOrDefault();
                    diapasonEnable = true;
                }
            }
            // Each number in the array selects a nested grouping under the top level: 1 benefit, 2
            // year, 3 preparation, 4 MKB. Their order sets the nesting order.
            int[] extraFilters = (int[])process.GetParameterValue("ExtraFilters");
            // When BranchID is given, the LPU is looked up through the branch link, and any LpuID
            // parameter is ignored.
            if (branchId.HasValue)
            {
                // Selects one LPU_MAIN that has a child in sicBranchs whose siaLpuID equals the
                // BranchID value; Top = 1 keeps only the first match.
                Query lpuMainQuery = new Query($"{LPU_MAIN._Entity}");
                CriterionChildExists linkCriterion = new CriterionChildExists();
                linkCriterion.Path = new Path(LPU_MAIN.sicBranchs);
                linkCriterion.EntityName = $"{BRANCH._Entity}";

                linkCriterion.Condition = new Criterion(BRANCH.siaLpuID, new ConstOperand(branchId.Value));

                lpuMainQuery.Condition = linkCriterion;
                lpuMainQuery.Top = 1;

                var lpus = lpuMainQuery.Run();
                // A branch with no matching LPU stops the whole request with an exception, not
                // with an empty tree.
                if (lpus.Count == 0)
                {
                    throw new Exception(string.Format("Не найдено МО для филиала с идентификатором: {0}", branchId.Value));
                }

                lpuId = ((LPU_MAIN)lpus[0]).LpuID.Value;
            }
            else
            {
                // With no BranchID, LpuID must be supplied, because unboxing a missing value to
                // Guid throws.
                lpuId = (Guid)process.GetParameterValue("LpuID");
            }
            // Root node of the result; every group node and leaf built below hangs somewhere under
            // it.
            var pvh = new AKUZ.MessageObjects.PatientVisitsHistory("Выписанные рецепты");
            pvh.Nodes = new System.Collections.Generic.List<AKUZ.MessageObjects.PatientVisitsHistory>();

            Query query = new Query($"{RECIPE_BASE._Entity}");

            // Selects every recipe of any kind that is linked through its ambulance card to this
            // patient; LPU and date filtering happen later in memory.
            query.Condition = new Criterion(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                    PATIENT.siaPatientID),
                new ConstOperand(patientId));

            query.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                PATIENT.sicAmbulanceCards));

            query.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.siaNumber));
            // The LPU's Preferences value is loaded here because the loop below tests a bit of it
            // for every recipe.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.silLpuSettings,
                LPU_SETTINGS.sichPreferences));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaLpuID));
            // Date and MKB code are read by the date filter, the sort and the year, MKB and
            // leaf-name builders.
            query.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
            query.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaMkbOsn));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaName));

            // Paths that start with a StepAs name a subtype and list attributes of that subtype.
            // Here these are the benefit, dose and drug names that GetBenefitNode, GetMnnTrn and
            // GetNodeName read.
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"),
                RECIPE.sipBenefits,
                BENEFITS.siaBenefitName));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"), RECIPE_BASE.siaRecipeDate));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"),
                RECIPE.siaCustomDrug));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"),
                RECIPE.siaDose));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE"),
                RECIPE.siaDoseView));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"),
                RECIPE_GENERAL.sipCTrn,
                PHARM.Entities.C_TRN.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"),
                RECIPE_GENERAL.sipCMnn,
                PHARM.Entities.C_MNN.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_REGIONAL"),
                RECIPE_REGIONAL.sipTrn,
                TRN.siaName));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_REGIONAL"),
                RECIPE_REGIONAL.sipMnn,
                MNN.siaName));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_REGIONAL"),
                RECIPE_REGIONAL.sipTrnRegional,
                TRN_REGIONAL.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_REGIONAL"),
                RECIPE_REGIONAL.sipMnnRegional,
                MNN_REGIONAL.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FEDERAL"),
                RECIPE_FEDERAL.sipTrn,
                TRN.siaName));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FEDERAL"),
                RECIPE_FEDERAL.sipMnn,
                MNN.siaName));

            // Form recipes are loaded with their elements, each element's drug names, unit count,
            // dose view, medication form and back-link to its form. Elements take the form's place
            // in the list.
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.sipCTrn,
                PHARM.Entities.C_TRN.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.sipCMnn,
                PHARM.Entities.C_MNN.siaNameRus));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.siaUnitsCount));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.siaRGDoseView));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.sipRecipeForm));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"),
                RECIPE_FORM.sicRecipeFormElements,
                new StepAs("AKUZ.RECIPE_FORM_ELEMENT"),
                RECIPE_FORM_ELEMENT.sipMedicationForms,
                MEDICATION_FORMS.siaName));

            // The form's own date and MKB code are needed because elements have neither; GetDate,
            // GetMKBNode and the sort reach them through RecipeForm.
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), RECIPE_BASE.siaRecipeDate));
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), RECIPE_BASE.siaMKBCode));

            QueryResult result = query.Run();


            var recipes = new List<BaseObject>();
            // No recipes means a root with an empty Nodes list, and ExtraFilters is never read.
            if (result.Count == 0)
            {
                return pvh;
            }

            foreach (RECIPE_BASE recipeBase in result)
            {
                AMBULANCE_CARD card = recipeBase.AmbulanceCard;

                // Skips recipes whose card LPU has no settings. It also skips them when the
                // Preferences value has the 262144 bit set and the card's LPU differs from the
                // resolved lpuId; with that bit clear, any LPU is accepted.
                if (card.CardLpu.LpuSettings == null || ((card.CardLpu.LpuSettings.Preferences.Value & 262144) > 0 && !object.Equals(lpuId, card.CardLpu.LpuID.Value)))
                {
                    continue;
                }
                else
                {
                    if (diapasonEnable)
                    {
                        // Both range ends are inclusive: a recipe dated exactly DateBegin or
                        // exactly DateEnd is kept.
                        if (recipeBase.RecipeDate.Value.CompareTo(datebegin) >= 0 && recipeBase.RecipeDate.Value.CompareTo(dateEnd) <= 0)
                        {
                            // A form recipe is replaced by its elements, so each element becomes
                            // its own leaf later. A form whose element collection is null adds
                            // nothing.
                            RECIPE_FORM recipeForm = recipeBase as RECIPE_FORM;
                            if (recipeForm != null)
                            {
                                if (!recipeForm.RecipeFormElements.IsNull)
                                {
                                    foreach (RECIPE_FORM_ELEMENT element in recipeForm.RecipeFormElements.Value)
                                    {
                                        recipes.Add(element);
                                    }
                                }
                            }
                            else
                                recipes.Add(recipeBase);
                        }
                    }
                    else
                    {
                        RECIPE_FORM recipeForm = recipeBase as RECIPE_FORM;
                        if (recipeForm != null)
                        {
                            if (!recipeForm.RecipeFormElements.IsNull)
                            {
                                foreach (RECIPE_FORM_ELEMENT element in recipeForm.RecipeFormElements.Value)
                                {
                                    recipes.Add(element);
                                }
                            }
                        }
                        else
                            recipes.Add(recipeBase);
                    }
                }
            }
            // Orders the list newest first, and those with no date go last. Group nodes take
            // ActualDate from the item that creates them, so after this sort a benefit or year
            // node carries its newest recipe's date.
            recipes.Sort(delegate (BaseObject bo1, BaseObject bo2)
            {
                RECIPE_BASE recipe1 = null;
                RECIPE_BASE recipe2 = null;

                // Elements are compared by their parent form's date, so the elements of one form
                // stay next to each other in the order.
                if (bo1 is RECIPE)
                    recipe1 = bo1 as RECIPE;
                else if (bo1 is RECIPE_FORM_ELEMENT)
                    recipe1 = ((RECIPE_FORM_ELEMENT)bo1).RecipeForm;
                if (bo2 is RECIPE)
                    recipe2 = bo2 as RECIPE;
                else if (bo2 is RECIPE_FORM_ELEMENT)
                    recipe2 = ((RECIPE_FORM_ELEMENT)bo2).RecipeForm;

                if (recipe1.RecipeDate == null && recipe2.RecipeDate == null)
                {
                    return 0;
                }
                else if (recipe1.RecipeDate == null)
                {
                    return 1;
                }
                else if (recipe2.RecipeDate == null)
                {
                    return -1;
                }
                else
                {
                    // The operands are reversed to get descending order: when recipe1 is older,
                    // recipe2.CompareTo(recipe1) is positive and recipe1 moves after recipe2.
                    return recipe2.RecipeDate.Value.CompareTo(recipe1.RecipeDate.Value);
                }
            });
            // Sets every repeat of an earlier code to 0, which no case in GetTree matches. Each
            // grouping is then applied at most once, at its first position. Example: [3,1,3]
            // becomes [3,1,0].
            for (int i = 0; i < extraFilters.Count()-1; i++)
            {
                for (int j = i+1; j < extraFilters.Count(); j++)
                {
                    if (extraFilters[j].Equals(extraFilters[i]))
                        extraFilters[j] = 0;
                }
            }
            // The tree is built in place under pvh; GetTree's return value is the same root.
            GetTree(pvh, recipes,sortByBDPM, extraFilters);
            return pvh;
        }
        /// <summary>
        /// Builds the tree for one mode. Each item starts at the mode's top-level group, descends
        /// through the ExtraFilters groups in array order, and ends in a leaf. Example: mode 1 with
        /// [3,1,0] gives root → year → preparation → benefit → recipe.
        /// </summary>
        static AKUZ.MessageObjects.PatientVisitsHistory GetTree(AKUZ.MessageObjects.PatientVisitsHistory rootNode, List<BaseObject> recipes, int sortByBDPM, int[] extraFilters)
        {
            // Inside each mode the switch has no case for the mode's own grouping, so a repeat of
            // the top-level code in ExtraFilters is ignored. A mode outside 0 to 3 leaves the root
            // empty.
            if (sortByBDPM == 0)
            {
                foreach (var recipe in recipes)
                {
                    var currentNode = GetBenefitNode(rootNode, recipe);
                    foreach (var filter in extraFilters)
                    {
                        switch (filter)
                        {
                            case 2:
                                currentNode = GetYearNode(currentNode, recipe);
                                break;
                            case 3:
                                currentNode = GetPreparatNode(currentNode, recipe);
                                break;
                            case 4:
                                currentNode = GetMKBNode(currentNode, recipe);
                                break;
                        }
                    }
                    // When any step returned null, as GetMKBNode does for a missing code, the leaf
                    // call does nothing and the item is left out of the tree.
                    GetRecipeNode(currentNode, recipe);
                }
            }
            if (sortByBDPM == 1)
            {
                foreach (var recipe in recipes)
                {
                    var currentNode = GetYearNode(rootNode, recipe);
                    foreach (var filter in extraFilters)
                    {
                        switch (filter)
                        {
                            case 1:
                                currentNode = GetBenefitNode(currentNode, recipe);
                                break;
                            case 3:
                                currentNode = GetPreparatNode(currentNode, recipe);
                                break;
                            case 4:
                                currentNode = GetMKBNode(currentNode, recipe);
                                break;
                        }
                    }
                    GetRecipeNode(currentNode, recipe);
                }
            }
            if (sortByBDPM == 2)
            {
                foreach (var recipe in recipes)
                {
                    var currentNode = GetPreparatNode(rootNode, recipe);
                    foreach (var filter in extraFilters)
                    {
                        switch (filter)
                        {
                            case 1:
                                currentNode = GetBenefitNode(currentNode, recipe);
                                break;
                            case 4:
                                currentNode = GetMKBNode(currentNode, recipe);
                                break;
                            case 2:
                                currentNode = GetYearNode(currentNode, recipe);
                                break;
                        }
                    }
                    GetRecipeNode(currentNode, recipe);
                }
            }
            if (sortByBDPM == 3)
            {
                foreach (var recipe in recipes)
                {
                    var currentNode = GetMKBNode(rootNode, recipe);
                    foreach (var filter in extraFilters)
                    {
                        switch (filter)
                        {
                            case 1:
                                currentNode = GetBenefitNode(currentNode, recipe);
                                break;
                            case 3:
                                currentNode = GetPreparatNode(currentNode, recipe);
                                break;
                            case 2:
                                currentNode = GetYearNode(currentNode, recipe);
                                break;
                        }
                    }
                    GetRecipeNode(currentNode, recipe);
                }
            }
            return rootNode;
        }
        /// <summary>
        /// Finds or creates the child of rootNode for the recipe's benefit. Names are matched
        /// exactly, so recipes with equal benefit names share one node.
        /// </summary>
        static PatientVisitsHistory GetBenefitNode(PatientVisitsHistory rootNode, BaseObject recipeBase)
        {
            if (rootNode == null)
            {
                return null;
            }
            var recipe = recipeBase as RECIPE;
            // Items that are not RECIPE, such as form elements, all go to one group node with a
            // fixed name instead of a benefit name.
            if (recipe == null)
            {
                var nameDiag = "Коммерческие рецепты";
                foreach (var node1 in rootNode.Nodes)
                {
                    if (node1.Name == nameDiag)
                    {
                        return node1;
                    }
                }

                var newNode1 = new PatientVisitsHistory();
                newNode1.Nodes = new List<PatientVisitsHistory>();
                newNode1.Name = nameDiag;
                // Only the item that creates the node sets its date, which is the newest in the
                // group because of the sort.
                newNode1.ActualDate = GetDate(recipeBase);
                rootNode.Nodes.Add(newNode1);

                return newNode1;
            }
            else
            {
                // Reads Benefits without a null check, so every RECIPE reaching here needs its
                // benefit loaded.
                var name = recipe.Benefits.BenefitName.Value;
                foreach (var node1 in rootNode.Nodes)
                {
                    if (node1.Name == name)
                    {
                        return node1;
                    }
                }

                var newNode1 = new PatientVisitsHistory();
                newNode1.Nodes = new List<PatientVisitsHistory>();
                newNode1.Name = recipe.Benefits.BenefitName.Value;
                newNode1.ActualDate = GetDate(recipeBase);
                rootNode.Nodes.Add(newNode1);

                return newNode1;
            }
        }
        /// <summary>
        /// Finds or creates a child named after the recipe's year plus a fixed suffix, so all
        /// recipes of one calendar year share a node.
        /// </summary>
        static PatientVisitsHistory GetYearNode(PatientVisitsHistory pvh, BaseObject recipe)
        {
            if (pvh == null)
            {
                return null;
            }
            // GetDate gives the default DateTime for types it does not know, so such items all
            // land in the node for year 1.
            var nameDiag = GetDate(recipe).Year.ToString() + " г.";
            foreach (var node1 in pvh.Nodes)
            {
                if (node1.Name == nameDiag)
                {
                    return node1;
                }
            }

            var newNode1 = new PatientVisitsHistory();
            newNode1.Nodes = new List<PatientVisitsHistory>();
            newNode1.Name = nameDiag;
            newNode1.ActualDate = GetDate(recipe);
            pvh.Nodes.Add(newNode1);

            return newNode1;
        }
        /// <summary>
        /// Finds or creates a child named after the MKB code, taken from the recipe itself or, for
        /// an element, from its form. Unlike the benefit and year nodes, this node gets no
        /// ActualDate.
        /// </summary>
        static PatientVisitsHistory GetMKBNode(PatientVisitsHistory pvh, BaseObject recipe)
        {
            if (pvh == null)
            {
                return null;
            }
            string mkb = null;
            var recipeBase = recipe as RECIPE_BASE;
            if (recipeBase != null)
            {
                mkb = recipeBase.MKBCode.Value;
            }
            else
            {
                var element = recipe as RECIPE_FORM_ELEMENT;
                if (element != null)
                    mkb = element.RecipeForm.MKBCode.Value;
            }
            // Returning null here makes every later step and the leaf call return null too, so a
            // recipe with no MKB code is missing from the tree in that mode.
            if (mkb == null)
                return null;
            foreach (var node1 in pvh.Nodes)
            {
                if (node1.Name == mkb)
                {
                    return node1;
                }
            }

            var newNode1 = new PatientVisitsHistory();
            newNode1.Nodes = new List<PatientVisitsHistory>();
            newNode1.Name = mkb;
            
            pvh.Nodes.Add(newNode1);

            return newNode1;
        }
        /// <summary>
        /// Finds or creates a child named after the drug name from GetMnnTrn, with no ActualDate.
        /// </summary>
        static PatientVisitsHistory GetPreparatNode(PatientVisitsHistory pvh,
            BaseObject recipeBase)
        {
            if (pvh == null)
            {
                return null;
            }
            string name = GetMnnTrn(recipeBase);
            // An empty drug name becomes "?", so recipes with blank names are grouped under one
            // node.
            if (name.Equals(""))
                name = "?";
            foreach (var node1 in pvh.Nodes)
            {
                if (node1.Name == name)
                {
                    return node1;
                }
            }
            var newNode1 = new PatientVisitsHistory();
            newNode1.Nodes = new List<PatientVisitsHistory>();
            newNode1.Name = name;
            pvh.Nodes.Add(newNode1);
            return newNode1;

        }
        /// <summary>
        /// Adds one leaf per item, with no deduplication, and returns the parent rather than the
        /// new leaf.
        /// </summary>
        static PatientVisitsHistory GetRecipeNode(PatientVisitsHistory pvh,
            BaseObject recipe)
        {
            if (pvh == null)
            {
                return null;
            }

            var newNode1 = new PatientVisitsHistory();
            newNode1.Nodes = new List<PatientVisitsHistory>();
            newNode1.Name = GetNodeName(recipe);
            RECIPE_FORM_ELEMENT element = recipe as RECIPE_FORM_ELEMENT;
            if (element != null)
            {
                // A leaf for an element is tagged with its parent form's KernelId, so several
                // element leaves can carry the same tag.
                newNode1.Tag = element.RecipeForm.KernelId;
            }
            else
                newNode1.Tag = recipe.KernelId;
            newNode1.ActualDate = GetDate(recipe);
            pvh.Nodes.Add(newNode1);

            return pvh;
        }
        /// <summary>
        /// Returns the recipe's own date or, for an element, its form's date; any other type gets
        /// new DateTime(), which equals DateTime.MinValue.
        /// </summary>
        static DateTime GetDate(BaseObject recipeBase)
        {
            RECIPE_BASE recipeB = recipeBase as RECIPE_BASE;
            if (recipeB != null)
            {
                return recipeB.RecipeDate.Value;
            }
            RECIPE_FORM_ELEMENT recipe = recipeBase as RECIPE_FORM_ELEMENT;
            if (recipe != null)
                return recipe.RecipeForm.RecipeDate.Value;
            return new DateTime();
        }
        /// <summary>
        /// Picks a display drug name by subtype, taking the MNN name before the trade name. When no
        /// shown subtype matches, or all its name links are null, it falls through to a fixed
        /// fallback text.
        /// </summary>
        static string GetMnnTrn(BaseObject recipeBase)
        {
            RECIPE_GENERAL recipeGeneral = recipeBase as RECIPE_GENERAL;
            if (recipeGeneral != null)
            {
                if (recipeGeneral.CMnn != null)
                {
                    return recipeGeneral.CMnn.NameRus.Value;
                }
                else if (recipeGeneral.CTrn != null)
                {
                    return recipeGeneral.CTrn.NameRus.Value;
                }
            }
            RECIPE_FEDERAL recipeFederal = recipeBase as RECIPE_FEDERAL;
            if (recipeFederal != null)
            {
                if (recipeFederal.Mnn != null)
                {
                    return recipeFederal.Mnn.Name.Value;
                }
                else if (recipeFederal.Trn != null)
                {
                    return recipeFederal.Trn.Name.Value;
                }
            }
            RECIPE_REGIONAL recipeRegional = recipeBase as RECIPE_REGIONAL;
            if (recipeRegional != null)
            {
                // Regional recipes fall back further, to the regional MNN and then the regional
                // trade name, after the plain MNN and trade name.
                if (recipeRegional.Mnn != null)
                {
                    return recipeRegional.Mnn.Name.Value;
                }
                else if (recipeRegional.Trn != null)
                {
                    return recipeRegional.Trn.Name.Value;
                }
                else if (recipeRegional.MnnRegional != null)
                {
                    return recipeRegional.MnnRegional.NameRus.Value;
                }
                else if (recipeRegional.TrnRegional != null)
                {
                    return recipeRegional.TrnRegional.NameRus.Value;
                }
            }
            RECIPE_FORM_ELEMENT recipeElement = recipeBase as RECIPE_FORM_ELEMENT;
            if (recipeElement != null)
            {
                if (recipeElement.CMnn != null)
                {
                    return recipeElement.CMnn.NameRus.Value;
                }
                else if (recipeElement.CTrn != null)
                {
                    return recipeElement.CTrn.NameRus.Value;
                }
            }
            return "рецепт";
        }
        /// <summary>
        /// Builds a leaf label from the drug name, a bracketed dose part and the date in dd.MM.yyyy
        /// form. The date part is left out when the date is null.
        /// </summary>
        static string GetNodeName(BaseObject recipeBase)
        {
            var recipe = new System.Text.StringBuilder();
            if ((recipeBase is RECIPE_GENERAL) || (recipeBase is RECIPE_FEDERAL) || (recipeBase is RECIPE_REGIONAL))
            {
                RECIPE recipeG =(RECIPE)recipeBase;
                if (!recipeG.Dose.IsNull)
                {
                    // With a dose the part is " (dose view)", or " (dose)" when DoseView is null.
                    // Example: dose 5 with view "mg" adds " (5 mg)".
                    recipe.Append(" (" + recipeG.Dose.Value);
                    if (recipeG.DoseView != null)
                    {
                        recipe.Append(" " + recipeG.DoseView + ")");
                    }
                    else recipe.Append(")");
                }
                else
                {
                    if (recipeG.DoseView != null)
                    {
                        // With no dose but a DoseView the bracket is appended without a leading
                        // space, directly after the drug name.
                        recipe.Append("(" + recipeG.DoseView + ")");
                    }
                    else
                        recipe.Append("");
                }
                var date = "";
                if (!recipeG.RecipeDate.IsNull)
                    date = " " + recipeG.RecipeDate.Value.ToString("dd.MM.yyyy");
                return GetMnnTrn(recipeBase) + recipe.ToString() + date;
            }
            RECIPE_FORM_ELEMENT recipeR = recipeBase as RECIPE_FORM_ELEMENT;
            if (recipeR != null)
            {
                // For an element the bracket shows RGDoseView when present, else UnitsCount. Both
                // are skipped when UnitsCount is null, even if RGDoseView has a value.
                if (!recipeR.UnitsCount.IsNull)
                {
                    if(!recipeR.RGDoseView.IsNull)
                        recipe.Append(" (" + recipeR.RGDoseView.Value + ")");
                    else
                    recipe.Append(" (" + recipeR.UnitsCount.Value.ToString() + ")");
                }
                else
                {
                    recipe.Append("");
                }
                var date = "";
                if (!recipeR.RecipeForm.RecipeDate.IsNull)
                    date = " " + recipeR.RecipeForm.RecipeDate.Value.ToString("dd.MM.yyyy");
                // The element's label takes its date from the parent form, the same date GetDate
                // uses for its leaf's ActualDate.
                return GetMnnTrn(recipeBase) + recipe.ToString() + date;
            }
            return "рецепт";
        }
    }
}
