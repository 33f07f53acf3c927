/*
 * RecipeGeneralForm keeps the recipe editor's controls in step with the bound recipe and reacts to
 * edits of the date, benefit and drug-form fields. RefreshData works in a fixed order. It sets
 * checkbox visibility and layout, applies the recipe's read-only and tab state, runs one-time
 * setup, calls the base refresh, and then prunes combo items. The edit handlers change Recipe
 * fields and refresh only the controls those fields feed. DrugFormLinkBox_OnEdited reads the
 * internalrefresh flag that RefreshData sets, and it shares the static RequestCatalogPreviewForm
 * fields with the drug picker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client.Holders;
using EHR.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class RecipeGeneralForm : AKUZDataForm, IRecipePrintHandler, IRequiredAttributes
    {
        /// <summary>
        /// Rebuilds control state from Recipe. Later steps read ForceReadOnly and checkbox
        /// visibility set by earlier steps, so the order matters. The one-time block runs only
        /// while firstRefresh is true, and the pruning loops run after base.RefreshData.
        /// </summary>
        public override void RefreshData()
        {
            // The tab is removed here, but further down it is added back for saved recipes when
            // the CDA module is loaded, whatever SemdTabPage says.
            if (!RecipeClientModule.SemdTabPage)
            {
                if (MainTabControl.TabPages.Contains(AdditionalSignaTabPage))
                    MainTabControl.TabPages.Remove(AdditionalSignaTabPage);
            }

            // While this flag is true, DrugFormLinkBox_OnEdited returns at once. Setting
            // DrugFormLinkBox.SelectedObject below therefore cannot reset counts and drug fields.
            // The finally block clears the flag even if a step throws.
            internalrefresh = true;
            try
            {
                // The form's EnumHolder supplies the BenefitType enum items that the comparisons
                // below check against.
                EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                #region Блок видимости галоче в выбора паллиатива, региональной льготы и федеральной льготы
                // The checkboxes appear only when all four hold: Region is 1, PallRecipe is off,
                // Benefits is set, and the benefit type equals enum item 1 or 2. Otherwise the
                // else branch hides all three.
                if (LocalConfiguration.LpuSettings.Region == 1 && !RecipeClientModule.PallRecipe && this.Recipe.Benefits != null
                    && (BaseObject.Equals(this.Recipe.Benefits.BenefitType, eh["BenefitType", 1]) || BaseObject.Equals(this.Recipe.Benefits.BenefitType, eh["BenefitType", 2])))
                {
                    #region Видимость прочих льгот
                    #region видимость федеральной льготы 084 - только для органов и систем и детям до 18 лет
                    if (Recipe.Benefits.BenefitCode.Value.Equals("084") || Recipe.Benefits.BenefitCode.Value.Equals("84"))
                    {
                        // Computes full years: the year difference, minus one if this year's
                        // birthday is still ahead. For example, a difference of 14 with the
                        // birthday not yet reached gives 13, which keeps FedFinCheckBox visible (2
                        // to 17 inclusive).
                        int age = DateTime.Today.Year - Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.Year;
                        if (Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(age) > DateTime.Today)
                            age--;
                        FedFinCheckBox.Visible = (age >= 2 && age < 18);
                    }
                    else
                    {
                        FedFinCheckBox.Visible = false;
                    }
                    #endregion
                    #region видимость региональной льготы - только для "прочих" лекарств
                    RegFinCheckBox.Visible = BaseObject.Equals(this.Recipe.Benefits.BenefitType, eh["BenefitType", 1]);
                    #endregion

                    PalCheckBox.Visible = RecipeClientModule.Palliativ;
                    // Only new recipes can toggle it, and not when Palliativ is 2. The box shows
                    // checked for any nonzero Palliativ value.
                    PalCheckBox.Enabled = this.Recipe.IsNew && !(this.Recipe.Palliativ.Value == 2);
                    PalCheckBox.Checked = this.Recipe.Palliativ.Value != 0;

                    #region выставление признака выбран/не выбран регфин - дата льготы до 18 лет
                    if (this.Recipe.Palliativ.Value != 2 && this.Recipe.Benefits != null && BaseObject.Equals(this.Recipe.Benefits.BenefitType, eh["BenefitType", 1]))
                    {
                        // RegFin stays editable only while the 18th birthday falls after the
                        // recipe date. A recipe dated the day before that birthday leaves it
                        // editable, and one dated on it makes it read-only.
                        if (this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(18) > this.Recipe.RecipeDate.Value)
                            this.RegFinCheckBox.ForceReadOnly = false;
                        else
                            this.RegFinCheckBox.ForceReadOnly = true;
                    }
                    else
                    {
                        this.RegFinCheckBox.ForceReadOnly = true;
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    PalCheckBox.Visible = false;
                    RegFinCheckBox.Visible = false;
                    FedFinCheckBox.Visible = false;
                }
                #endregion
                #region Блок позиционирования ОВП в зависимости от видимости галочек паллиатива, региональной и федеральной льготы
                //пал, регфин, фефин
                if ((PalCheckBox.Visible || RegFinCheckBox.Visible) && !FedFinCheckBox.Visible)
                {
                    // Three layouts keep the owner box's right edge near x=544 (278+266 and
                    // 396+148, or 91+449=540 when no checkbox shows). The box narrows as more
                    // checkboxes take the left side.
                    ProductOwnerVcLibLinkBox.Location = new System.Drawing.Point(278, 2);
                    ProductOwnerVcLibLinkBox.Size = new System.Drawing.Size(266, 19);
                    ProductOwnerLabel.Location = new System.Drawing.Point(189, 6);
                }
                else
                    if (FedFinCheckBox.Visible)
                    {
                        ProductOwnerVcLibLinkBox.Location = new System.Drawing.Point(396, 2);
                        ProductOwnerVcLibLinkBox.Size = new System.Drawing.Size(148, 19);
                        ProductOwnerLabel.Location = new System.Drawing.Point(311, 6);
                    }
                    else
                    {

                        ProductOwnerVcLibLinkBox.Location = new System.Drawing.Point(91, 2);
                        ProductOwnerVcLibLinkBox.Size = new System.Drawing.Size(449, 19);
                        ProductOwnerLabel.Location = new System.Drawing.Point(10, 6);
                    }

                #endregion

                // Cleared first so a recipe without a RequestCatalog does not keep a previous
                // selection. This runs under internalrefresh.
                DrugFormLinkBox.SelectedObject = null;
                if (this.Recipe.RequestCatalog != null)
                    DrugFormLinkBox.SelectedObject = this.Recipe.RequestCatalog;
            }
            finally
            {
                internalrefresh = false;
            }

            if (this.Recipe != null)
            {
                UnitCountNumBox.Visible = this.Recipe.CalcMethod.Value == 1;
                UnitCountUpDown.Visible = !(this.Recipe.CalcMethod.Value == 1);
                StatusTextBox.Text = this.Recipe.Status.ToString();
                // Saved recipes open read-only. RefreshStatusButton, FillButton, the link boxes
                // and PalCheckBox below all derive their state from this value.
                this.ForceReadOnly = !this.Recipe.IsNew;
                if (!this.Recipe.IsNew)
                {
                    RemainsMNNButton.Enabled = false;
                    // For a saved recipe, the excess-reason panel shows whenever a reason was
                    // stored.
                    if (!this.Recipe.ReasonOfExcess.IsNull)
                        ReasonOfExcessPanel.Visible = true;

                    // The signatures tab follows the RequireDigitalSignature setting, and Contains
                    // guards keep it from being added twice.
                    if (RecipeClientModule.RequireDigitalSignature)
                    {
                        if (!MainTabControl.TabPages.Contains(SignsTabPage))
                            MainTabControl.TabPages.Add(SignsTabPage);
                    }
                    else
                    {
                        if (MainTabControl.TabPages.Contains(SignsTabPage))
                            MainTabControl.TabPages.Remove(SignsTabPage);
                    }

                    if (CDADocumentClientModule.IsLoaded())
                    {
                        if (!MainTabControl.TabPages.Contains(AdditionalSignaTabPage))
                            MainTabControl.TabPages.Add(AdditionalSignaTabPage);
                    }
                    else
                    {
                        if (MainTabControl.TabPages.Contains(AdditionalSignaTabPage))
                            MainTabControl.TabPages.Remove(AdditionalSignaTabPage);
                    }
                    OpenCardNoteButton.Enabled = MainTabControl.TabPages.Contains(AdditionalSignaTabPage);
                }
                else
                {
                    if (MainTabControl.TabPages.Contains(SignsTabPage))
                        MainTabControl.TabPages.Remove(SignsTabPage);

                    if (MainTabControl.TabPages.Contains(AdditionalSignaTabPage))
                        MainTabControl.TabPages.Remove(AdditionalSignaTabPage);

                    // For a new recipe, the excess-reason panel is hidden only on the first
                    // refresh. Later refreshes leave its visibility to DrugFormLinkBox_OnEdited
                    // and other code.
                    if (firstUpdate)
                    {
                        ReasonOfExcessPanel.Visible = false;
                        firstUpdate = false;
                    }
                }
                StatusTextBox.ReadOnly = true;
                // Only status values 1 and 3 recolour the text, green and red respectively. Other
                // values and a null status keep the current colours.
                if (!this.Recipe.Status.IsNull)
                    if (this.Recipe.Status.Value == 1)
                    {
                        StatusTextBox.BackColor = Color.White;
                        StatusTextBox.ForeColor = Color.Green;
                    }
                    else if (this.Recipe.Status.Value == 3)
                    {
                        StatusTextBox.BackColor = Color.White;
                        StatusTextBox.ForeColor = Color.Red;
                    }

                
                // Errors stored on the CDA recipe are shown in ErrorsTextBox, brought to the
                // front. Otherwise the box is hidden, emptied and sent to the back.
                if (this.Recipe.CdaRecipe != null && !string.IsNullOrEmpty(this.Recipe.CdaRecipe.Errors.Value))
                {
                    ErrorsTextBox.Visible = true;
                    ErrorsTextBox.Text = this.Recipe.CdaRecipe.Errors.Value;
                    ErrorsTextBox.BringToFront();
                }
                else
                {
                    ErrorsTextBox.Visible = false;
                    ErrorsTextBox.Text = null;
                    ErrorsTextBox.SendToBack();
                }
                
                BlokImagePanel();

                OpenCardNoteButton.Enabled = !this.Recipe.Deleted.Value;
                OpenCDARecipeButton.Enabled = !this.Recipe.Deleted.Value;
            }

            #region НЕ ЛЛО для паллиативников
            // The product owner box is read-only when the LLOProductsForOtherMO setting is off,
            // when the form is read-only, or when Palliativ is 2.
            ProductOwnerVcLibLinkBox.ForceReadOnly = !RecipeClientModule.LLOProductsForOtherMO || ForceReadOnly || this.Recipe.Palliativ.Value == 2;
            #endregion

            // The extra-parameters button appears if the owner box is editable or any of the three
            // checkboxes is visible. ExtraPanel is collapsed to zero height on every refresh.
            OpenExtraParamsButton.Visible = !ProductOwnerVcLibLinkBox.ForceReadOnly || RegFinCheckBox.Visible || PalCheckBox.Visible || FedFinCheckBox.Visible;
            ExtraPanel.Height = 0;

            RefreshStatusButton.Enabled = ForceReadOnly;
            FillButton.Enabled = !ForceReadOnly;
            RemainsMNNButton.Enabled = !ForceReadOnly;
            DrugFormLinkBox.ForceReadOnly = this.Recipe == null || ForceReadOnly || DrugFormLinkBox_IsReadOnly();
            // Same rule as the drug-form box, plus it stays read-only until a drug form is
            // selected.
            TrnLinkBox.ForceReadOnly = this.Recipe == null || ForceReadOnly || DrugFormLinkBox_IsReadOnly() || (this.DrugFormLinkBox.SelectedObject == null);
            
            // The VK link works only on an editable recipe whose ProtokolKek flag is set.
            VKLinkLabel.Enabled = !ForceReadOnly && Recipe.ProtokolKek.Value;

            if (ForceReadOnly)
            {
                PalCheckBox.Enabled = false;
            }

            // One-time setup for the form's first refresh. firstRefresh is cleared at the end of
            // this block.
            if (firstRefresh)
            {
                // When RecipePrescriptionControl is not 0x02, the branch box is locked. Otherwise
                // it is preselected from the post's division branch, or from the local
                // configuration's branch when no post is set.
                if (LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value != 0x02)
                {
                    BranchLinkBox.ForceReadOnly = true;
                }
                else
                {
                    BranchLinkBox.SelectedObject = (Recipe.Post != null) ? Recipe.Post.Division.Branch : LocalConfiguration.Branch;
                }
                // With the intake scheme enabled, a new recipe is forced to CalcMethod 2 and its
                // combo stays editable. In every other case the combo is locked.
                if (RecipeClientModule.UseIntakeScheme && Recipe.IsNew)
                    Recipe.CalcMethod.Value = 2;
                else
                    CalcMethodDbcComboBoxTbl.ForceReadOnly = true;

                UpdateCalcMethodControls(false);
                if (this.Recipe != null && firstRefresh)
                {
                    // ErrorButton is shown, in red, only when GetEvvevikError returns a non-null
                    // value.
                    this.ErrorButton.Visible = GetEvvevikError() != null;
                    this.ErrorButton.ForeColor = Color.Red;
                }

                firstRefresh = false;
            }

            RefreshDataCalcMethodControls();

            base.RefreshData();

            // Runs after base.RefreshData and removes the items whose values are 1, 3, 4, 6 and 7.
            // It iterates from the end so that RemoveAt does not shift items that are still to be
            // checked.
            for (int i = PeriodComboBox.Items.Count - 1; i >= 0; i--)
            {
                DbcComboBoxItem comboBoxItem = (DbcComboBoxItem)PeriodComboBox.Items[i];
                if (comboBoxItem.Object != null)
                {
                    if ((int)comboBoxItem.Object == 1 || (int)comboBoxItem.Object == 3 || (int)comboBoxItem.Object == 4 ||
                        (int)comboBoxItem.Object == 6 || (int)comboBoxItem.Object == 7)
                        PeriodComboBox.Items.RemoveAt(i);
                }
            }

            // Removes the first item with value 3, then stops.
            for (int i = CalcMethodDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
            {
                DbcComboBoxItem comboBoxItem = (DbcComboBoxItem)CalcMethodDbcComboBoxTbl.Items[i];
                if (comboBoxItem.Object != null)
                {
                    if ((int)comboBoxItem.Object == 3)
                    {
                        CalcMethodDbcComboBoxTbl.Items.RemoveAt(i);
                        break;
                    }
       
                }

            }

        }

        /// <summary>
        /// Applies the post filter each time the post selector opens.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            setPostFilter();
        }

        /// <summary>
        /// A new recipe date can invalidate earlier choices. This handler clears the post, drops a
        /// drug form that expires before the date, reselects the pharmacy, and resets the intake
        /// period.
        /// </summary>
        private void RecipeDateDTP_OnEdited(object sender, EventArgs e)
        {
            if (this.Recipe != null)
            {
                this.Recipe.Post = null;
                PostLinkBox.RefreshData();
                REQUEST_CATALOG reqCat = DrugFormLinkBox.SelectedObject as REQUEST_CATALOG;
                if (reqCat != null)
                {
                    // A catalog entry whose AppListEndDate is before the new date is dropped from
                    // both the recipe and the box. A grouped bill is checked against DateEnd only
                    // when DateEnd is set, and only the box selection is cleared.
                    if (this.Recipe.RecipeDate.Value > reqCat.AppListEndDate.Value)
                    {
                        this.Recipe.RequestCatalog = null;
                        DrugFormLinkBox.SelectedObject = null;
                    }
                }
                else
                {
                    GROUPED_BILL_OF_GOODS groupBill = DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS;
                    if (groupBill != null && !groupBill.DateEnd.IsNull && this.Recipe.RecipeDate.Value > groupBill.DateEnd.Value)
                    {
                        DrugFormLinkBox.SelectedObject = null;
                    }
                }
                // The pharmacy lookup is skipped for null dates and for dates before 1753-01-01.
                if (!this.Recipe.RecipeDate.IsNull && this.Recipe.RecipeDate.Value >= new DateTime(1753, 1, 1))
                {
                    PriteTra.Expression.Query query = new PriteTra.Expression.Query();
                    // Top 2 is enough to tell exactly one match from several. The pharmacy is
                    // filled only when the filter matches a single pharmacy. With none or with two
                    // or more, it is set to null.
                    query.Top = 2;
                    query.EntityName = "AKUZ.PHARMACY";
                    query.Condition = RECIPE_GENERAL.GetPharmacyFilter(this.Recipe.RecipeDate.Value);
                    query.ReturnAttributes.Add((PriteTra.Expression.Step)BaseObject.SSDisplayName);
                    QueryResult qR = query.Run();
                    this.Recipe.Pharmacy = (qR.Count == 1 ? (PHARMACY)qR[0] : null);
                    this.PharmacyLinkBox.RefreshData();
                }
                // Both intake dates are cleared, then the begin date is set to the recipe date
                // when there is one. The end date stays empty.
                this.Recipe.IntakeBeginDate.IsNull = true;
                this.Recipe.IntakeEndDate.IsNull = true;

                if (!this.Recipe.RecipeDate.IsNull)
                    this.Recipe.IntakeBeginDate.Value = this.Recipe.RecipeDate.Value;

                IntakeBeginDateBox.RefreshData();
                IntakeEndDateBox.RefreshData();
            }
        }

        /// <summary>
        /// The pharmacy list is filtered by the recipe date. Without a date, a warning is set on
        /// the box and the filter becomes a code criterion against an empty constant operand.
        /// </summary>
        private void PharmacyLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (this.Recipe.RecipeDate.IsNull)
            {
                this.WarningProvider.SetError(PharmacyLinkBox, "Не указана дата рецепта");
                PharmacyLinkBox.HiddenFilter = new Criterion(PHARMACY.siaCode, new ConstOperand());
                return;
            }
            PharmacyLinkBox.HiddenFilter = RECIPE_GENERAL.GetPharmacyFilter(this.Recipe.RecipeDate.Value);
        }

        /// <summary>
        /// A changed benefit clears the drug form and recomputes its lock. It then picks the
        /// patient reference that applies to the new benefit.
        /// </summary>
        private void BenefitLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (this.Recipe != null)
            {
                DrugFormLinkBox.ForceReadOnly = DrugFormLinkBox_IsReadOnly();
                DrugFormLinkBox.SelectedObject = null;
                this.Recipe.RequestCatalog = null;
                if (!this.Recipe.RecipeDate.IsNull && this.Recipe.Benefits != null)
                {
                    this.Recipe.PatientReference = null;
                    // Takes the first reference whose period covers the recipe date (a null
                    // DateEnd counts as open-ended) and whose benefit equals the recipe's. If none
                    // matches, PatientReference stays null.
                    foreach (PATIENT_REFERENCE pr in this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.PatientReferences)
                    {
                        if (pr.DateBegin.Value <= this.Recipe.RecipeDate.Value)
                        {
                            if (pr.DateEnd.IsNull || pr.DateEnd.Value >= this.Recipe.RecipeDate.Value)
                            {
                                if (BaseObject.Equals(pr.Benefits, this.Recipe.Benefits))
                                {
                                    this.Recipe.PatientReference = pr;
                                    break;
                                }
                            }
                        }
                    }
                    PatientRefVcLibLinkBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Copies the chosen drug form into the recipe. A REQUEST_CATALOG entry and a
        /// GROUPED_BILL_OF_GOODS are handled differently, and clearing the selection resets all
        /// drug and dosing fields. The handler then refreshes every dependent control.
        /// </summary>
        private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (internalrefresh)
                return;
            
            // Counts, duration and the static preview-form context (LpuMain, Date, Patient,
            // Branch) are reset on every user edit. The static pharm field is not reset and is
            // read further down.
            Recipe.UnitsCount.Value = 0;
            Recipe.TakingDuration.Value = 0;
            RequestCatalogPreviewForm.LpuMain = null;
            RequestCatalogPreviewForm.Date = default(DateTime);
            RequestCatalogPreviewForm.Patient = null;
            RequestCatalogPreviewForm.Branch = null;
            if (this.Recipe.IsNew && this.Recipe != null)
            {
                REQUEST_CATALOG reqCat = DrugFormLinkBox.SelectedObject as REQUEST_CATALOG;
                if (reqCat != null)
                {
                    this.Recipe.RequestCatalog = reqCat;
                    Recipe.MedicationForms = this.Recipe.RequestCatalog.MedicationForms;
                    // IsMI is true only when a trade name exists and its ProductType is 1.
                    Recipe.IsMI.Value = this.Recipe.RequestCatalog.CTrn != null && this.Recipe.RequestCatalog.CTrn.ProductType.Value == 1;
                    this.Recipe.CMnn = this.Recipe.RequestCatalog.CMnn;
                    this.Recipe.CTrn = this.Recipe.RequestCatalog.CTrn;
                    this.Recipe.RGDoseView.Value = this.Recipe.RequestCatalog.DoseView.Value;
                    Recipe.DrugFormCode.Value = (long)this.Recipe.RequestCatalog.RequestCode.Value;
                    Recipe.EhrRus9a9g09e8kl = this.Recipe.RequestCatalog.EhrRus9a9g09e8kl;
                    Recipe.EhrRus6kiqts8t99 = this.Recipe.RequestCatalog.EhrRus6kiqts8t99;
                    // The over-request label uses the LPU from GetLpuMain, so its result depends
                    // on the recipe's post.
                    labelOverRequest.Visible = this.Recipe.RequestCatalog != null && this.Recipe.RequestCatalog.isOverRequestAllowed(GetLpuMain());
                }
                else
                {
                    GROUPED_BILL_OF_GOODS groupBill = DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS;
                    if (groupBill != null)
                    {
                        Recipe.MedicationForms = groupBill.MedicationForms;
                        Recipe.IsMI.Value = groupBill.CTrn != null && groupBill.CTrn.ProductType.Value == 1;
                        this.Recipe.CMnn = groupBill.CMnn;
                        this.Recipe.CTrn = groupBill.CTrn;
                        this.Recipe.RGDoseView.Value = groupBill.DoseView.Value;
                        Recipe.EhrRus9a9g09e8kl = groupBill.BillOfGoods.EhrRus9a9g09e8kl;

                        #region BUG_CARD_TO_BACK_AND_SUPPORT_DOZY_4529
                        // Looks up an EhrRus6kiqts8t99 record whose name equals the bill's
                        // NAME_UNIT and takes the first hit. With no hit, or a null NAME_UNIT, the
                        // previous value is kept. It is cleared only when EhrRus2m69i03gtd itself
                        // is null.
                        if (groupBill.BillOfGoods.EhrRus2m69i03gtd != null)
                        {
                            if (!groupBill.BillOfGoods.EhrRus2m69i03gtd.NAME_UNIT.IsNull)
                            {
                                PriteTra.Expression.Criteria criterias = new PriteTra.Expression.Criteria();
                                criterias.Add(new PriteTra.Expression.Criterion(EHR_RUS_6KIQTS8T99.siaNameEHR, new ConstOperand(groupBill.BillOfGoods.EhrRus2m69i03gtd.NAME_UNIT.Value)));
                                QueryResult qrNew = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.RECIPE_GENERAL", "EhrRus6kiqts8t99", criterias);
                                if (qrNew.Count != 0)
                                    Recipe.EhrRus6kiqts8t99 = qrNew[0] as EHR_RUS_6KIQTS8T99;
                            }
                        }
                        else
                        {
                            Recipe.EhrRus6kiqts8t99 = null;
                        }
                        #endregion

                        CreateIntakeScheme(true);
                        // The fields packQuantity and unitsCount are derived only when CalcMethod
                        // is not 1. unitsCount is the product of every linked dose-view value,
                        // starting from 1.
                        if (Recipe.CalcMethod.Value != 1)
                        {
                            //распределение по дозировкам
                            packQuantity = (decimal)groupBill.PackQuantity.Value;
                            unitsCount = 1;
                            
                            if (groupBill.BillOfGoods.BillOfGoodsLinkDoseViews.Count > 0)
                            {
                                foreach (BILL_OF_GOODS_LINK_DOSE_VIEW blgDoseViews in groupBill.BillOfGoods.BillOfGoodsLinkDoseViews)
                                    unitsCount *= blgDoseViews.Val.Value;
                            }
                            // A product still equal to 1 (no dose views, or only values of 1) is
                            // treated as having no structured dosage. Both fields are zeroed, the
                            // increment drops back to 1, and the user is warned.
                            if (unitsCount == 1)
                            {
                                packQuantity = 0;
                                unitsCount = 0;
                                UnitCountUpDown.Increment = 1;
                                MessageBox.Show("В препарате отсутствует дозировка в структурированом виде. Автоматический расчет невозможен!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                
                            }
                            else
                            {
                                // The spinner steps by one pack fraction, 1/packQuantity, but
                                // never below 0.1, the value of new decimal(1,0,0,false,1).
                                // packQuantity 5 gives 0.2, while 20 gives 0.05, below 0.1, so the
                                // step becomes 1. A packQuantity of 0 gives 1.
                                var increment = packQuantity == 0 ? 1 : (1.0M / packQuantity);
                                UnitCountUpDown.Increment = increment < new decimal(1, 0, 0, false, 1) ? 1 : increment;
                            }
                        }
                    }
                    else
                    {
                        // With nothing selected, all drug, dosing schedule and weekly fields are
                        // reset. packQuantity and unitsCount are zeroed so that no stale pack data
                        // is used.
                        Recipe.EhrRus9a9g09e8kl = null;
                        Recipe.EhrRus6kiqts8t99 = null;
                        Recipe.MedicationForms = null;
                        Recipe.IsMI.Value = false;
                        this.Recipe.CMnn = null;
                        this.Recipe.CTrn = null;
                        this.Recipe.RGDoseView.IsNull = true;

                        Recipe.InTheMorning6.Value = 0;
                        Recipe.BeforeBreakfast.Value = 0;
                        Recipe.BeforeDinner.Value = 0;
                        Recipe.BeforeSupper.Value = 0;
                        Recipe.ForTheNight.Value = 0;

                        Recipe.WeekQuantify.Value = 0;
                        Recipe.Weeks.Value = 0;
                        Recipe.WeekDose.Value = 0;

                        packQuantity = 0;
                        unitsCount = 0;
                    }
                }
                // A pharmacy chosen in the preview form, passed through its static pharm field, is
                // carried into the recipe.
                if (RequestCatalogPreviewForm.pharm != null)
                {
                    this.Recipe.Pharmacy = RequestCatalogPreviewForm.pharm;
                    this.NeedMoreData();
                    PharmacyLinkBox.RefreshData();
                }

                // A new drug invalidates any stored excess reason, so both the value and its panel
                // are cleared.
                this.Recipe.ReasonOfExcess.IsNull = true;
                ReasonOfExcessPanel.Visible = false;
                BlokImagePanel();

                DoseViewTextBox.RefreshData();
                MnnDbcTextBox.RefreshData();
                MedFormTextBox.RefreshData();
                TrnLinkBox.RefreshData();
                // Calc-method controls are enabled only when a drug form is selected. Dose and
                // quantity are recalculated before the controls are refreshed.
                UpdateCalcMethodControls(this.DrugFormLinkBox.SelectedObject != null);
                UpdateDoseAndQuantity();
                RefreshDataCalcMethodControls();
            }
            // Marks the form modified even when the recipe is not new. The count controls are
            // refreshed afterwards to show the zeroed values.
            SetDirty();
            TakingDurationDbcNumBox.RefreshData();
            UnitCountNumBox.RefreshData();
            UnitCountUpDown.RefreshData();
            // Moves focus to the unit count. Any existing text is selected so that typing replaces
            // it.
            if (UnitCountNumBox.Visible)
            {                
                UnitCountNumBox.Focus();
                if (!string.IsNullOrEmpty(UnitCountNumBox.Text))
                    UnitCountNumBox.SelectAll();
            }
        }
        /// <summary>
        /// Returns the LPU of the recipe's post branch, or the local configuration's LPU when no
        /// post is set.
        /// </summary>
        private LPU_MAIN GetLpuMain()
        {
            return (Recipe.Post != null) ? Recipe.Post.Division.Branch.LpuMain : LocalConfiguration.LpuMain;
        }
    }
}
