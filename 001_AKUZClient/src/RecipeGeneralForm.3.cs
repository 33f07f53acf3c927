/*
 * Builds the record filters, edit rules and fill-in actions behind the recipe form's lookup boxes
 * and buttons. Filters are rebuilt from the current Recipe each time a list opens, so they follow
 * the recipe date, benefits and chosen drug. The buttons run server processes and copy their
 * results back into Recipe, then refresh the affected boxes. TrnLinkBox_OnSelecting and
 * TrnLinkBox_OnEdited are called as a pair and share the trnListOpened flag and the static
 * RecipeGeneralPreviewForm.pharm field, which carries a pharmacy into the drug list and back.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.Holders;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Interfaces.Reporting;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class RecipeGeneralForm : AKUZDataForm, IRecipePrintHandler, IRequiredAttributes
    {
        /// <summary>
        /// Sets PostLinkBox.HiddenFilter so a post is offered only when a DLO_ACCESSED_POSTS row
        /// grants it access on the recipe date. It reads Recipe.RecipeDate.Value, so the recipe
        /// date must be set before this runs.
        /// </summary>
        private void setPostFilter()
        {
            // Two candidate post codes are built with the + operator: mo1 from the LPU main code
            // and the post code, mo2 from the branch code and the post code.
            MathOperator mo1 = new MathOperator { Sign = "+" };
            mo1.Childs.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }) { OwnerQueryLevel = 1 });
            mo1.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });
            MathOperator mo2 = new MathOperator { Sign = "+" };
            mo2.Childs.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }) { OwnerQueryLevel = 1 });
            mo2.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });
            Criteria sc = new Criteria();
            // An EXISTS subquery over DLO_ACCESSED_POSTS. Paths marked OwnerQueryLevel = 1 refer
            // to the row being filtered, not to the access row.
            CriterionExists ce = new CriterionExists
            {
                EntityName = "AKUZ.DLO_ACCESSED_POSTS",
                Condition = new Criteria(ConditionType.And)
                                {
                                    new Criteria(ConditionType.Or)
                                        {
                                            // Which code form is used depends on the branch's
                                            // LpuSettings. With none set, the LPU-based code mo1
                                            // must match. The other branch, whose null check
                                            // carries the extra true flag, uses the branch-based
                                            // code mo2.
                                            new Criteria(ConditionType.And)
                                                {
                                                    // All remaining conditions must also hold. The
                                                    // access row's LpuMain must equal the branch's
                                                    // LpuMain, and access must begin on or before the
                                                    // recipe date. Expulsion and end dates are open
                                                    // (null) or strictly after the recipe date.
                                                    // Speciality is null or equal. Example: access
                                                    // ending on the recipe date itself fails, because
                                                    // the end date must be greater.
                                                    new Criterion(DLO_ACCESSED_POSTS.siaPostCode, mo1),
                                                    new Criterion(new Path(new ILexem[]{RESOURCE.sipDivision, DIVISION.sipBranch,BRANCH.silLpuSettings}){OwnerQueryLevel = 1}, new ConstOperand(null))
                                                },
                                            new Criteria(ConditionType.And)
                                                {
                                                    new Criterion(DLO_ACCESSED_POSTS.siaPostCode, mo2),
                                                    new Criterion(new Path(new ILexem[]{RESOURCE.sipDivision, DIVISION.sipBranch,BRANCH.silLpuSettings}){OwnerQueryLevel = 1}, new ConstOperand(null), true)
                                                }
                                        },
                                    new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain), new Path(new ILexem[]{RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain}){OwnerQueryLevel = 1}),
                                    new Criterion(DLO_ACCESSED_POSTS.siaBeginAccessDate, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual),
                                    new Criteria(ConditionType.Or)
                                        {
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.Greater),
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(null))
                                        },
                                    new Criteria(ConditionType.Or)
                                        {
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.Greater),
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(null))
                                        },
                                    new Criteria(ConditionType.Or)
                                        {
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.sipSpeciality), new Path(RESOURCE.sipSpeciality){OwnerQueryLevel = 1}),
                                            new Criterion(DLO_ACCESSED_POSTS.sipSpeciality, new ConstOperand(null))
                                        }
                                }
            };
            sc.Add(ce);
            // With a branch chosen, posts are further limited to resources of that branch's
            // divisions. With none, only the access check applies.
            if (BranchLinkBox.SelectedObject != null)
            {
                sc.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch }), new BaseObjectOperand(BranchLinkBox.SelectedObject)));
            }
            PostLinkBox.HiddenFilter = sc;
        }

        /// <summary>
        /// A drug form can be picked only for a new recipe that already has a date, a benefit and a
        /// benefit code. Any missing one makes the box read-only.
        /// </summary>
        private bool DrugFormLinkBox_IsReadOnly()
        {
            return !Recipe.IsNew || Recipe.Benefits == null || Recipe.RecipeDate.IsNull || Recipe.Benefits.BenefitCode == null;
        }

        /// <summary>
        /// Re-evaluates the read-only rule after a pharmacy edit, since the recipe fields it
        /// depends on may have changed.
        /// </summary>
        private void PharmacyLinkBox_OnEdited(object sender, EventArgs e)
        {
            DrugFormLinkBox.ForceReadOnly = DrugFormLinkBox_IsReadOnly();
        }

        /// <summary>
        /// Fills the signa text. Output from the FillSignaProcess server process comes first; the
        /// local calculation runs only when that output is missing or empty.
        /// </summary>
        private void FillButton_Click(object sender, EventArgs e)
        {
            Process fillProcess = new Process("FillSignaProcess", Recipe);
            ProcessOutput output = fillProcess.Run();
            // A null output for this process is treated like an empty string, which sends control
            // to the local calculation.
            string res = output[fillProcess] != null ? output[fillProcess].ToString() : string.Empty;

            if (!string.IsNullOrEmpty(res))
            {
                Recipe.Signa.Value = res;
            }
            else
            {
                // The local text comes from RECIPE_BASE.FillSigna, using the overload that matches
                // the calculation method. A method not listed here leaves Signa unchanged.
                switch (Recipe.CalcMethod.Value)
                {
                    case (int)CALC_METHOD.IN_ONE_TAKING:
                        // Per-taking method: units per taking, takings per day and duration are
                        // all required. If any is null, a warning is shown and Signa is kept.
                        if (Recipe.UnitsCountPerTaking.IsNull ||
                        Recipe.TakingCountPerDay.IsNull ||
                        Recipe.TakingDuration.IsNull)
                        {
                            MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        Recipe.Signa.Value = RECIPE_BASE.FillSigna(Recipe.UnitsCountPerTaking.Value,
                                                    Recipe.TakingCountPerDay.Value, Recipe.TakingDuration.Value);
                        break;

                    // Time-of-day method: every one of the five intake slots and the duration must
                    // be filled, even slots the patient skips.
                    case (int)CALC_METHOD.IN_SOME_TAKING:
                        if (Recipe.InTheMorning6.IsNull ||
                            Recipe.BeforeBreakfast.IsNull ||
                            Recipe.BeforeDinner.IsNull ||
                            Recipe.BeforeSupper.IsNull ||
                            Recipe.ForTheNight.IsNull ||
                            Recipe.TakingDuration.IsNull)

                        {
                            MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        Recipe.Signa.Value = RECIPE_BASE.FillSigna(Recipe.InTheMorning6.Value,
                                                    Recipe.BeforeBreakfast.Value, Recipe.BeforeDinner.Value, Recipe.BeforeSupper.Value,
                                                    Recipe.ForTheNight.Value, Recipe.TakingDuration.Value);
                        break;

                    // Weekly method: needs the week quantity, weeks, week dose and duration.
                    case (int)CALC_METHOD.IN_WEEK:
                        if (Recipe == null || Recipe.WeekQuantify.IsNull ||
                            Recipe.Weeks.IsNull ||
                            Recipe.WeekDose.IsNull ||
                            Recipe.TakingDuration.IsNull)
                        {
                            MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        Recipe.Signa.Value = RECIPE_BASE.FillSigna(Recipe.WeekQuantify.Value,
                                                    Recipe.Weeks.Value, Recipe.WeekDose.Value, Recipe.TakingDuration.Value);
                        break;

                }
            }
            // Runs on every path, including the warning paths, so the text box always shows the
            // current Signa value.
            SignaTextBox.RefreshData();
        }

        /// <summary>
        /// Limits the patient reference list to the recipe's patient, to references valid on the
        /// recipe date and, when set, to the recipe's benefit.
        /// </summary>
        private void PatientRefVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Without a recipe date there is no date to test validity against. The list is limited
            // to references with a null ID, and a warning is shown beside the box.
            if (Recipe.RecipeDate.IsNull)
            {
                PatientRefVcLibLinkBox.HiddenFilter = new Criterion(PATIENT_REFERENCE.siaPatientReferenceID, new ConstOperand(null));
                WarningProvider.SetError(PatientRefVcLibLinkBox, "Поиск не произведен: не указана дата рецепта!");
                return;
            }

            var filter = new Criteria();
            // The patient is reached through AmbulanceEvent.AmbulanceCard, so those links must be
            // set when the list opens.
            filter.Add(new Criterion(PATIENT_REFERENCE.sipPatient, new BaseObjectOperand(Recipe.AmbulanceEvent.AmbulanceCard.Patient)));
            // A reference is valid on the recipe date when it began on or before that date and
            // either has no end date or ends strictly after it.
            filter.Add(new Criterion(PATIENT_REFERENCE.siaDateBegin, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual) );
            filter.Add(new Criteria(ConditionType.Or) { new Criterion(PATIENT_REFERENCE.siaDateEnd,new ConstOperand(null)), new Criterion(PATIENT_REFERENCE.siaDateEnd, new ConstOperand(Recipe.RecipeDate.Value),CriterionOperator.Greater) });
            // Only references of the SnowsBenefit type (the regional RL) can back a prescription.
            filter.Add(new Criterion(new Path(PATIENT_REFERENCE.sichTypeOfReference), new ChoiceOperand((int)TypesOfReferences.RL, "AKUZ.PATIENT_REFERENCE", "TypeOfReference")));
            // The benefit condition applies only after a benefit is chosen. Until then, references
            // of every benefit are listed.
            if (Recipe.Benefits != null)
            {
                filter.Add(new Criterion(PATIENT_REFERENCE.sipBenefits, new BaseObjectOperand(Recipe.Benefits)));
                
            }


            PatientRefVcLibLinkBox.HiddenFilter = filter;
            // Clears any warning left by an earlier attempt made without a date.
            WarningProvider.SetError(PatientRefVcLibLinkBox, string.Empty);

        }

        /// <summary>
        /// Takes the benefit from the chosen reference. Clearing the box, or choosing a
        /// non-PATIENT_REFERENCE object, sets Recipe.Benefits to null. The header form is then
        /// refreshed so it shows the new benefit.
        /// </summary>
        private void PatientRefVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            Recipe.Benefits = (PatientRefVcLibLinkBox.SelectedObject as PATIENT_REFERENCE)?.Benefits;
            if ((ParentControl as RecipeHeaderForm) is RecipeHeaderForm)
            {
                (ParentControl as RecipeHeaderForm).RefreshData();
            }
        }

        /// <summary>
        /// Set when the trade-name list is opened and reset after each edit. TrnLinkBox_OnEdited
        /// copies the shared pharmacy back only while this is true.
        /// </summary>
        private bool trnListOpened;

        /// <summary>
        /// Builds the trade-name filter from the drug source. Recipe.RequestCatalog is used first;
        /// otherwise the GROUPED_BILL_OF_GOODS chosen in DrugFormLinkBox is used. With neither, the
        /// previous filter stays in place.
        /// </summary>
        private void TrnLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Передача значения аптеки
            RecipeGeneralPreviewForm.pharm = Recipe.Pharmacy;
            // Paired with the pharm assignment above. TrnLinkBox_OnEdited copies that static value
            // back into the recipe and clears it.
            trnListOpened = true;
            Criteria c;
          
            if (Recipe.RequestCatalog != null) 
            {
                WarningProvider.SetError(TrnLinkBox, string.Empty);
                // For a drug defined by its international name, active trade names of product type
                // 0 with that name are listed. A trade name already set on the drug narrows the
                // list to that entry.
                if (Recipe.RequestCatalog.CMnn != null)
                {
                    c = new Criteria();
                    c.Add(new Criterion(new Path(C_TRN.sichProductType), new ChoiceOperand(0, "PHARM.C_TRN", "ProductType")));
                    c.Add(new Criterion(new Path(C_TRN.sipCMnn), new BaseObjectOperand(Recipe.RequestCatalog.CMnn)));
                    c.Add(new Criterion(new Path(C_TRN.siaActive), new ConstOperand(true)));
 
                    if (Recipe.RequestCatalog.CTrn != null)
                    {
                        c.Add(new Criterion(new Path(C_TRN.siaCTrnID), new BaseObjectOperand(Recipe.RequestCatalog.CTrn)));
                    }
                    TrnLinkBox.HiddenFilter = c;
                    return;
                }

                else if (Recipe.RequestCatalog.CTrn != null)
                {
                    TrnLinkBox.HiddenFilter = new Criteria
                                                  {
                                                      new Criterion(new Path(C_TRN.sichProductType),
                                                                    new ChoiceOperand(1, "PHARM.C_TRN", "ProductType")),
                                                      new Criterion(new Path(C_TRN.siaCTrnID), new ConstOperand(Recipe.RequestCatalog.CTrn.CTrnID.Value)),
                                                      new Criterion(new Path(C_TRN.siaActive),new ConstOperand(true))
                                                  };
                    return;
                }
                // With neither name set, the filter is limited to a null trade-name ID and a
                // warning explains that no search was made.
                TrnLinkBox.HiddenFilter = new Criterion(PHARM.Entities.C_TRN.siaCTrnID, new ConstOperand(null));
                WarningProvider.SetError(TrnLinkBox, "Поиск не произведен: в препарате не указано ни МНН ни мед. изделие!");
                return;
            }

            // This fallback applies the same three cases as above, taken from the drug chosen in
            // the form's drug box.
            var selectedItem = DrugFormLinkBox.SelectedObject as PHARM.Entities.GROUPED_BILL_OF_GOODS;
            if (selectedItem != null)
            {
                WarningProvider.SetError(TrnLinkBox, string.Empty);
                if (selectedItem.CMnn != null)
                {
                    c = new Criteria();
                    c.Add(new Criterion(new Path(C_TRN.sichProductType), new ChoiceOperand(0, "PHARM.C_TRN", "ProductType")));
                    c.Add(new Criterion(new Path(C_TRN.sipCMnn), new BaseObjectOperand(selectedItem.CMnn)));
                    c.Add(new Criterion(new Path(C_TRN.siaActive), new ConstOperand(true)));

                    if (selectedItem.CTrn != null)
                    {
                        c.Add(new Criterion(new Path(C_TRN.siaCTrnID), new BaseObjectOperand(selectedItem.CTrn)));
                    }
                    TrnLinkBox.HiddenFilter = c;
                    return;
                }
                else if (selectedItem.CTrn != null)
                {
                    TrnLinkBox.HiddenFilter = new Criteria
                                                  {
                                                      new Criterion(new Path(C_TRN.sichProductType),
                                                                    new ChoiceOperand(1, "PHARM.C_TRN", "ProductType")),
                                                      new Criterion(new Path(C_TRN.siaCTrnID), new ConstOperand(selectedItem.CTrn.CTrnID.Value)),
                                                      new Criterion(new Path(C_TRN.siaActive),new ConstOperand(true))
                                                  };
                    return;
                }
                TrnLinkBox.HiddenFilter = new Criterion(PHARM.Entities.C_TRN.siaCTrnID, new ConstOperand(null));
                WarningProvider.SetError(TrnLinkBox, "Поиск не произведен: в препарате не указано ни МНН ни мед. изделие!");
                }
        }

        /// <summary>
        /// Opens the stock lookup for the chosen drug. The result is either an analog drug chosen
        /// from the drug list, or the lookup's recipe values copied into Recipe.
        /// </summary>
        private void RemainsButton_Click(object sender, EventArgs e)
        {
            // The lookup needs a selected drug. Without one, an error is shown and nothing runs.
            if (DrugFormLinkBox.SelectedObject == null)
            {
                MessageBox.Show("Не выбран препарат!", "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Receives Recipe.Clone(), not the recipe itself. The form's recipe changes only
            // through the steps below.
            var proc = OpenFormProcess.Create(Recipe.Clone(), true, "GetEVVEVIKDrugsRestContext", this);
            var res = proc.Run()[proc] as RECIPE_GENERAL;
            // A null or non-RECIPE_GENERAL result leaves the recipe unchanged.
            if (res != null)
            {
                // When analog replacement is flagged, the drug list is reopened with analog
                // criteria built from Recipe.CMnn, and the stock result is not merged.
                if (Recipe.AnalogReplacement.IsNull == false && Recipe.AnalogReplacement.Value)
                {
                    // The selection handler runs before Entity and ListParams are read, so these
                    // reflect the current recipe.
                    DrugFormLinkBox_OnSelecting(sender,e);
                    if (DrugFormLinkBox.Entity == "AKUZ.REQUEST_CATALOG")
                    {
                        var lParams = DrugFormLinkBox.ListParams;
                        lParams.PreferedFilterLexem = REQUEST_CATALOG.GetAnalogCriteria(Recipe.CMnn);
                        // The list process may return a QueryResult or a single object. Only the
                        // first row of a QueryResult is used; an empty one selects nothing.
                        object form = OpenListProcess.Run(lParams);

                        REQUEST_CATALOG selItem = null;
                        if (form is QueryResult)
                        {
                            if (((QueryResult)form).Count > 0)
                            {
                                selItem = (REQUEST_CATALOG)((QueryResult)form)[0];
                            }
                        }
                        else if (form is BaseObject)
                        {
                            selItem = (REQUEST_CATALOG)form;
                        }

                        if (selItem != null)
                        {
                            DrugFormLinkBox.SelectedObject = selItem;
                            // Only in the catalog case is the choice also stored in
                            // Recipe.RequestCatalog, which TrnLinkBox_OnSelecting reads first.
                            Recipe.RequestCatalog = selItem;

                            DrugFormLinkBox.Refresh();
                            // After a successful pick, the analog flag and the preferred filter
                            // are cleared, so the next lookup takes the normal merge path. If
                            // nothing was picked, both stay as they were.
                            Recipe.AnalogReplacement.Value = false;
                            DrugFormLinkBox.PreferredFilter = null;
                        }
                    }
                    else if (DrugFormLinkBox.Entity == "PHARM.GROUPED_BILL_OF_GOODS")
                    {
                        var lParams = DrugFormLinkBox.ListParams;
                        // The analog criteria here also come from
                        // REQUEST_CATALOG.GetAnalogCriteria, the same call as in the catalog case.
                        lParams.PreferedFilterLexem = REQUEST_CATALOG.GetAnalogCriteria(Recipe.CMnn);
                        object form = OpenListProcess.Run(lParams);

                        GROUPED_BILL_OF_GOODS selItem = null;
                        if (form is QueryResult)
                        {
                            if (((QueryResult)form).Count > 0)
                            {
                                selItem = (GROUPED_BILL_OF_GOODS)((QueryResult)form)[0];
                            }
                        }
                        else if (form is BaseObject)
                        {
                            selItem = (GROUPED_BILL_OF_GOODS)form;
                        }

                        if (selItem != null)
                        {
                            DrugFormLinkBox.SelectedObject = selItem;

                            Recipe.AnalogReplacement.Value = false;
                            DrugFormLinkBox.PreferredFilter = null;
                        }
                    }
                }
                else
                {
                    // Overwrite mode copies the lookup's values over the recipe. The form is then
                    // marked dirty, and related data and the trade-name and pharmacy boxes are
                    // reloaded to show the merged values.
                    Recipe.MergeFrom(res, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    NeedMoreData();
                    TrnLinkBox.RefreshData();
                    PharmacyLinkBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Finishes the round trip started in TrnLinkBox_OnSelecting. If the list was opened from
        /// here and the static field still holds a pharmacy, that pharmacy becomes the recipe's
        /// pharmacy.
        /// </summary>
        private void TrnLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (trnListOpened && RecipeGeneralPreviewForm.pharm != null)
            {
                Recipe.Pharmacy = RecipeGeneralPreviewForm.pharm;
                // Clearing the static field stops a later edit from applying the same pharmacy
                // again.
                RecipeGeneralPreviewForm.pharm = null;
                NeedMoreData();
                PharmacyLinkBox.RefreshData();
            }
            // Reset on every edit, so an edit made without first opening the list never copies the
            // pharmacy.
            trnListOpened = false;
        }
    }
}
