/*
 * Keeps the dependent fields of a recipe in step as the user edits them, and opens documents
 * linked to the recipe. Editing either intake date recomputes the taking duration. Editing any
 * part of the dosing schedule goes through UpdateDoseAndQuantity, which always finishes by calling
 * UpdateUnitCountAndDuration; that method derives the unit count or the duration and then the
 * intake end date. Each step writes Recipe fields and then calls RefreshData on the bound boxes so
 * they show the new values. Other handlers open the linked card note, the structured document or
 * the synchronisation error, toggle the extra panel and grey out disabled buttons.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Diagnostics.Trace;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using ObjectField = PriteTra.Common.Fields.ObjectField;
using PriteTra.UI;
using Bitmap = System.Drawing.Bitmap;
using RecipeStatusType = AKUZ.Common.RecipeStatusEnum;

namespace AKUZ.Client
{
    /// <summary>
    /// Родительская форма для неофициальных назначений.
    /// </summary>
    public partial class RecipeGeneralForm : AKUZDataForm, Holders.IRecipePrintHandler, PriteTra.IRequiredAttributes
    {
        #region События Интерфейса

        /// <summary>
        /// Вычисляем кол-во дней приема.
        /// </summary>
        private void IntakeBeginDateBox_OnEdited(object sender, EventArgs e)
        {
            // Duration is recomputed only when both dates are set; the absolute value keeps it
            // non-negative even if the begin date is later than the end date. The box is refreshed
            // in every case.
            if (!Recipe.IntakeBeginDate.IsNull && !Recipe.IntakeEndDate.IsNull)
            {
                Recipe.TakingDuration.Value = (int)Math.Abs(
                                                            U.GetDateTimeDiff(DatePartEnum.Day,
                                                                              Recipe.IntakeBeginDate.Value,
                                                                              Recipe.IntakeEndDate.Value));
            }

            TakingDurationDbcNumBox.RefreshData();
        }

        /// <summary>
        /// Same recomputation as for the begin date, so editing either date gives the same
        /// duration.
        /// </summary>
        private void IntakeEndDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Recipe.IntakeEndDate.IsNull && !Recipe.IntakeBeginDate.IsNull)
            {
                Recipe.TakingDuration.Value = (int)Math.Abs(
                    U.GetDateTimeDiff(DatePartEnum.Day,
                                      Recipe.IntakeBeginDate.Value,
                                      Recipe.IntakeEndDate.Value));
            }
            TakingDurationDbcNumBox.RefreshData();
        }

        #region Схема приема
        private void InTheMorning6AKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateDoseAndQuantity();
        }

        /// <summary>
        /// Derives DayDose and DayQuantity from the inputs of the active CalcMethod; any other
        /// CalcMethod value changes neither field. Null inputs count as zero.
        /// </summary>
        private void UpdateDoseAndQuantity()
        {
            switch (Recipe.CalcMethod.Value)
            {
                // Fixed count per day. Example: 1.5 units per taking and 3 takings give DayDose
                // 4.5 and DayQuantity 3.
                case 1:
                    Recipe.DayQuantity.Value = Recipe.TakingCountPerDay.IsNull ? 0 : Recipe.TakingCountPerDay.Value;
                    Recipe.DayDose.Value = Recipe.UnitsCountPerTaking.IsNull || Recipe.TakingCountPerDay.IsNull ? 0M :
                        Math.Round(Recipe.UnitsCountPerTaking.Value * Recipe.TakingCountPerDay.Value, 2);
                    break;

                // Fixed times of day. DayDose is the sum of the five slots, and DayQuantity counts
                // the slots holding a positive amount. Example: morning 1, breakfast 0.5, supper
                // 2, others null give DayDose 3.5 and DayQuantity 3.
                case 2:
                    Recipe.DayDose.Value =
                        (Recipe.InTheMorning6.IsNull ? 0 : Recipe.InTheMorning6.Value) +
                        (Recipe.BeforeBreakfast.IsNull ? 0 : Recipe.BeforeBreakfast.Value) +
                        (Recipe.BeforeDinner.IsNull ? 0 : Recipe.BeforeDinner.Value) +
                        (Recipe.BeforeSupper.IsNull ? 0 : Recipe.BeforeSupper.Value) +
                        (Recipe.ForTheNight.IsNull ? 0 : Recipe.ForTheNight.Value);

                    Recipe.DayQuantity.Value = (Recipe.InTheMorning6.IsNull || Recipe.InTheMorning6.Value <= 0M
                                                    ? 0
                                                    : 1) +
                                               (Recipe.BeforeBreakfast.IsNull || Recipe.BeforeBreakfast.Value <= 0M
                                                    ? 0
                                                    : 1) +
                                               (Recipe.BeforeDinner.IsNull || Recipe.BeforeDinner.Value <= 0M ? 0 : 1) +
                                               (Recipe.BeforeSupper.IsNull || Recipe.BeforeSupper.Value <= 0M ? 0 : 1) +
                                               (Recipe.ForTheNight.IsNull || Recipe.ForTheNight.Value <= 0M ? 0 : 1);
                    break;

                // Weekly schedule: the weekly amount is spread over Weeks*7 days and rounded to
                // two places. Example: WeekQuantify 2, WeekDose 3.5, Weeks 1 give 2*3.5/7 = 1.00.
                // DayQuantity is always 0 here.
                case 3:
                    if (!Recipe.WeekDose.IsNull && Recipe.WeekDose.Value > 0 && !Recipe.Weeks.IsNull && Recipe.Weeks.Value > 0)
                    {
                        Recipe.DayDose.Value = Math.Round((decimal)(Recipe.WeekQuantify.Value*Recipe.WeekDose.Value/
                                                                    (Recipe.Weeks.Value*7)), 2);
                        Recipe.DayQuantity.Value = 0;
                    }
                    else
                    {
                        Recipe.DayDose.Value = 0;
                        Recipe.DayQuantity.Value = 0;
                    }
                    // Only this branch refreshes the weekly boxes, since only it reads them.
                    WeekQuantifyAKUZNumBox.RefreshData();
                    WeeksAKUZNumBox.RefreshData();
                    WeekDoseAKUZNumBox.RefreshData();
                    break;
            }
            DayDoseDbcNumBox.RefreshData();
            DayQuantityDbcNumBox.RefreshData();

            // Passing null selects the branches below that give UnitsCount priority over
            // TakingDuration.
            UpdateUnitCountAndDuration(null);
        }

        /// <summary>
        /// Links the unit count and the taking duration through DayDose, packQuantity and
        /// unitsCount. The sender decides which one is recomputed from the other. Method 1, or a
        /// zero or missing factor, skips this block, but the end date is still updated below.
        /// </summary>
        private void UpdateUnitCountAndDuration(object sender)
        {
            if (Recipe.CalcMethod.Value != 1 && packQuantity > 0M && unitsCount > 0M && Recipe.DayDose.IsNotNull &&
                Recipe.DayDose.Value > 0M)
            {
                //Сколько единиц лекарства приходится на одни сутки
                decimal daysDose = unitsCount/Recipe.DayDose.Value;
                //Сколько пакетиков приходится на одну единицу лекарства
                decimal unitsDose = 1M/packQuantity;
                // Unit count edited: duration = floor(packQuantity * UnitsCount * unitsCount /
                // DayDose). Example: packQuantity 1, UnitsCount 3, unitsCount 10, DayDose 2 give
                // 15 days.
                if (sender == UnitCountUpDown && (Recipe.UnitsCount.IsNotNull))
                {
                    Recipe.TakingDuration.Value =
                        (int)
                        Math.Floor(packQuantity*Recipe.UnitsCount.Value*unitsCount/Recipe.DayDose.Value);
                }
                else if (sender == TakingDurationDbcNumBox && Recipe.TakingDuration.IsNotNull)
                {
                    // Duration edited: r rounds a partial block up. Example: unitsCount 10 and
                    // DayDose 2 give daysDose 5, and 12 days give floor(12/5)=2 plus r=1, so 3
                    // blocks times unitsDose.
                    int r = (Recipe.TakingDuration.Value%daysDose > 0M ? 1 : 0);
                    // The int cast covers only the block count, which is then multiplied by
                    // unitsDose (1/packQuantity).
                    Recipe.UnitsCount.Value =
                        (int)
                        (Math.Floor((Recipe.TakingDuration.Value/daysDose))+ r)*
                        unitsDose;
                }
                else if (sender == null && Recipe.UnitsCount.IsNotNull)
                {
                    // With no sender, an existing unit count wins and the duration is derived from
                    // it, as in the unit-count branch.
                    Recipe.TakingDuration.Value =
                        (int)
                        Math.Floor(packQuantity*Recipe.UnitsCount.Value*unitsCount/Recipe.DayDose.Value);
                }
                else if (sender == null && Recipe.TakingDuration.IsNotNull)
                    Recipe.UnitsCount.Value =
                        (int)
                        (Math.Floor((Recipe.TakingDuration.Value/daysDose))+(Recipe.TakingDuration.Value%daysDose > 0M ? 1 : 0))*
                        unitsDose;

                // These refreshes run even when a non-null sender matches none of the branches and
                // nothing was assigned.
                TakingDurationDbcNumBox.RefreshData();
                UnitCountUpDown.RefreshData();
            }

            // End date = begin date plus duration in days. This runs for every CalcMethod,
            // including method 1.
            if (Recipe.TakingDuration.IsNotNull && Recipe.IntakeBeginDate.IsNotNull)
            {
                Recipe.IntakeEndDate.Value =
                    Recipe.IntakeBeginDate.Value.AddDays(Recipe.TakingDuration.Value);
                IntakeEndDateBox.RefreshData();
            }
        }

        private void TakingCountPerDayDbcNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateDoseAndQuantity();
        }

        private void UnitsCountPerTakingDbcNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateDoseAndQuantity();
        }

        private void WeekQuantifyAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateDoseAndQuantity();
        }

        #endregion



        

        #region ИВ
        /// <summary>
        /// Расчет количества ед. лекарства и ед. лекарства в 1 приеме
        /// </summary>    
        private void DayDoseDbcNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateUnitCountAndDuration(null);
        }

        /// <summary>
        /// Passes the real sender, so only edits from UnitCountUpDown or TakingDurationDbcNumBox
        /// reach their own branch in UpdateUnitCountAndDuration.
        /// </summary>
        private void UnitCountNumBox_OnEdited(object sender, EventArgs e)
        {
            UpdateUnitCountAndDuration(sender);
        }
        #endregion

        #region CDA и CDA_RECIPE

        /// <summary>
        /// Ошибки синхронизации
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorButton_Click(object sender, EventArgs e)
        {
            // Nothing opens when no error is found, which includes new and inactive recipes.
            var error = GetEvvevikError();
            if (error != null)
            {
                OpenFormProcess.Run(error, true, "recipe", true);
            }
        }

        /// <summary>
        /// Открытие краткой формы медицинского документа
        /// </summary>
        public void SelectSignsTabPage()
        {
            // The Contains check keeps selection from happening when the page is not in the tab
            // control.
            if (MainTabControl.Contains(SignsTabPage))
            {
                MainTabControl.SelectedTab = SignsTabPage;
            }
        }

        /// <summary>
        /// Открытие формы структурированного медицинского документа
        /// </summary>
        public void SelectAdditionalSignsTabPage()
        {
            if (MainTabControl.Contains(AdditionalSignaTabPage))
            {
                MainTabControl.SelectedTab = AdditionalSignaTabPage;
            }
        }

        private void OpenCardNoteButton_Click(object sender, System.EventArgs e)
        {
            // Unsaved recipes get a prompt to save first.
            if (!Recipe.IsNew)
            {
                // Fetches the recipe's last card note through the attribute path; a null or
                // non-card-note result fails the check below.
                CARD_NOTE cardNote = Recipe.GetAttribute(
                    new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sipLastCardNote)) as CARD_NOTE;
                // Opening also needs a structured document whose Errors text is empty, so a failed
                // document blocks access to the card note.
                if (cardNote != null && Recipe.CdaRecipe != null &&
                    String.IsNullOrEmpty(Recipe.CdaRecipe.Errors.Value))
                {
                    OpenFormProcess.Run(cardNote.Clone(), true, "cda_document", null, null);
                   // Reloads the form after the opened form returns.
                   base.DoRefresh();
                }
                else MessageBox.Show("Медицинский документ отсутствует или содержит ошибки. Открытие запрещено!", "Открытие медицинского документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else MessageBox.Show("Сохраните данные на форме!", "Открытие медицинского документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void OpenCDARecipeButton_Click(object sender, System.EventArgs e)
        {
            if (!Recipe.IsNew)
            {
                // Same rules as for the card note: the recipe must be saved, and the structured
                // document must exist with no error text.
                if (Recipe.CdaRecipe != null && String.IsNullOrEmpty(Recipe.CdaRecipe.Errors.Value))
                {
                    OpenFormProcess.Run(Recipe.CdaRecipe.Clone(), true);
                    base.DoRefresh();
                }
                else MessageBox.Show("Структурированный медицинский документ отсутствует или содержит ошибки. Открытие запрещено!", "Открытие структурированного медицинского документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else MessageBox.Show("Сохраните данные на форме!", "Открытие структурированного медицинского документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        /// <summary>
        /// Отрисовка кнопок, которые открывают карту мед. карту и эл. рецепт
        /// </summary>
        private void CreateNewCardNoteButton_Paint(object sender, PaintEventArgs e)
        {
            var btn = (Button) sender;
            // Enabled buttons get no extra drawing. Disabled ones get their image redrawn greyed
            // at offset 3,3 over the button's back colour, using a temporary bitmap freed by the
            // using block.
            if (!btn.Enabled)
            {
                using (var drawImage = new Bitmap(btn.Image, btn.Image.Size))
                    ControlPaint.DrawImageDisabled(e.Graphics, drawImage, 3, 3, btn.BackColor);
            }
        }

        /// <summary>
        /// Получить ошибки синхронизации рецепта
        /// </summary>
        /// <returns></returns>
        private EVVEVIK_SYNCHRONISATION_ERRORS GetEvvevikError()
        {
            // The result is cached in evvevikError and the query runs only once; new recipes and
            // recipes that are not active never query and return null.
            if (evvevikError == null && !Recipe.IsNew && Recipe.Status.Value == (int)RecipeStatusType.Active)
            {
                // Selects the ID of one error row, sorted by DateTime with the second sort
                // argument set to true.
                PriteTra.Expression.QueryValue q = new QueryValue();
                q.Top = 1;
                q.EntityName = "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS";
                q.Value = new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaEvvevikSynchronisationErrorsID);
                q.AddLexemToOrderBy(new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaDateTime), true);

                // Outer EXISTS: a RABBIT_SEND_OBJECT whose ID, cast to String, equals the error's
                // MessageId. OwnerQueryLevel 1 makes the path refer to the enclosing error query.
                CriterionExists subquery = new CriterionExists();
                subquery.EntityName = "AKUZ.RABBIT_SEND_OBJECT";

                PriteTra.Expression.Criteria criteria1 = new Criteria();
                criteria1.Add(new Criterion(
                    new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaMessageId)
                    {
                        OwnerQueryLevel = 1
                    },
                    new Cast((new LexemList()
                                        {
                                            new Path(RABBIT_SEND_OBJECT.siaRabbitSendObjectID),
                                            new ConstOperand("String")
                                        }))));

                // Nested EXISTS: a RECIPE_SIGNATURE whose ID, as String, equals the send object's
                // OwnerID.
                CriterionExists subquery1 = new CriterionExists();
                subquery1.EntityName = "AKUZ.RECIPE_SIGNATURE";

                PriteTra.Expression.Criteria criteria2 = new Criteria();
                criteria2.Add(new Criterion(
                    new Path(RABBIT_SEND_OBJECT.siaOwnerID)
                    {
                        OwnerQueryLevel = 1
                    },
                    new Cast((new LexemList()
                                        {
                                            new Path(RECIPE_SIGNATURE.siaRecipeSignatureID),
                                            new ConstOperand("String")
                                        }))));

                // Restricts the signature to recipes of the same medical record as this recipe.
                criteria2.Add(new Criterion(
                    new Path(RECIPE_SIGNATURE.sipRecipeBase, MEDICAL_RECORD.siaMedicalRecordID),
                    new ConstOperand(Recipe.MedicalRecordID.Value)
                    ));

                // Or group: the signed recipe must be Active or Del.
                Criteria criteria3 = new Criteria(ConditionType.Or);
                criteria3.Add(new Criterion(
                    new Path(RECIPE_SIGNATURE.sipRecipeBase, RECIPE_BASE.sichStatus),
                    new ConstOperand((int)RecipeStatusType.Active)
                    ));

                criteria3.Add(new Criterion(
                    new Path(RECIPE_SIGNATURE.sipRecipeBase, RECIPE_BASE.sichStatus),
                    new ConstOperand((int)RecipeStatusType.Del)
                    ));

                criteria2.Add(criteria3);

                subquery1.Condition = criteria2;

                criteria1.Add(subquery1);

                subquery.Condition = criteria1;

                q.Condition = subquery;

                PriteTra.Common.QueryValueResult qr = q.Run();
                // When no row matches, evvevikError stays null.
                if (qr.Count > 0)
                {
                    evvevikError =
                        EVVEVIK_SYNCHRONISATION_ERRORS.GetInstance(
                                                               qr[0][0], null);
                }
            }
            return evvevikError;

        }

        #region Дополнительные параметры
        /// <summary>
        /// Toggles the extra panel between 0 and 25 pixels high. The button shows openImage while
        /// the panel is collapsed and closeImage while it is open.
        /// </summary>
        private void OpenExtraParamsButton_Click(object sender, System.EventArgs e)
        {
            ExtraPanel.Height = ExtraPanel.Height == 0 ? 25 : 0;
            OpenExtraParamsButton.BackgroundImage = ExtraPanel.Height == 0 ? openImage : closeImage;
        }

        #endregion
        #endregion

        /// <summary>
        /// Designer components are disposed only on explicit disposal, not from a finalizer, and
        /// the base class always runs its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
