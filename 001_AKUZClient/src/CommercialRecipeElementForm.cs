/*
 * Binds the recipe element's fields to the designer's controls and keeps dependent fields
 * consistent as the user edits. CustomInitControls connects most controls to attribute paths and
 * prepares the drug picker's fetch list and filters. RefreshData fills the two search combo boxes
 * once from reference-book queries, then on every call sets tab visibility and read-only state
 * from the parent recipe form. Picking a drug copies its form, dosage, MNN, TRN and unit into the
 * element, and the fill button builds the Signa text. GetRequiredAttributes requests the related
 * values that RefreshData and the combo boxes read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;

using PHARM.Entities;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;


namespace AKUZ.Client
{
    public partial class CommercialRecipeElementForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object on each access, so every handler below reads and writes
        /// the element currently bound, not a cached copy.
        /// </summary>
        private RECIPE_FORM_ELEMENT RecipeFormElement
        {
            get { return (RECIPE_FORM_ELEMENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Флаг первого запуска RefreshData
        /// </summary>
        private bool firstRefresh = true;

        public CommercialRecipeElementForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control given a data path and passed to Connect is read and written through that
        /// attribute. The drug picker and the two search combo boxes are not connected, so their
        /// values reach the element only through the handlers below.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The fetch list must hold every path that BillOfGoodsVCLibLinkBox_OnEdited reads from
            // the selected drug (forms, dose view, CTrn with its CMnn and ProductType,
            // EhrRus9a9g09e8kl, the unit name). A read that is added there needs its path added
            // here too.
            BillOfGoodsVCLibLinkBox.Entity = "PHARM.BILL_OF_GOODS";
            BillOfGoodsVCLibLinkBox.FetchAttributes = new PathsCollection();
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.siaOtherID));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipMedicationForms, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.siaDoseView));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipCTrn, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipCTrn, C_TRN.sichProductType));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipEhrRus9a9g09e8kl, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new PriteTra.Expression.Path(BILL_OF_GOODS.sipEhrRus2m69i03gtd, EHR_RUS_2M69I03GTD.siaNAME_UNIT));
            // Typed text is matched against the display name, the MNN's Russian name through CTrn,
            // and OtherID.
            BillOfGoodsVCLibLinkBox.SetSearchPath(new PriteTra.Expression.Path(BILL_OF_GOODS.siaCDisplayName),
                                                  new PriteTra.Expression.Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus),
                                                  new PriteTra.Expression.Path(BILL_OF_GOODS.siaOtherID));

            TRNLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipCTrn);
            Connect(TRNLinkBox);

            CMnnVCLibLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            MedicationFormsVCLibLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipMedicationForms);
            Connect(MedicationFormsVCLibLinkBox);

            UnitsCountAKUZNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaUnitsCount);
            Connect(UnitsCountAKUZNumBox);

            RGDoseViewDbcTextBox.SetDataPath(RECIPE_FORM_ELEMENT.siaRGDoseView);
            Connect(RGDoseViewDbcTextBox);

            SignaTextBox.SetDataPath(RECIPE_FORM_ELEMENT.siaSigna);
            Connect(SignaTextBox);

            TakingDurationDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaTakingDuration);
            Connect(TakingDurationDbcNumBox);

            TakingCountPerDayDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaTakingCountPerDay);
            Connect(TakingCountPerDayDbcNumBox);

            UnitsCountPerTakingDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaUnitsCountPerTaking);
            Connect(UnitsCountPerTakingDbcNumBox);

            EhrRus9a9g09e8klLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRus9a9g09e8kl);
            Connect(EhrRus9a9g09e8klLinkBox);

            EhrRusJe1hcqeuehComboBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRusJe1hcqeueh);
            // Overrides the designer's true value for this box before it is filled.
            EhrRusJe1hcqeuehComboBox.ChoiceAttributeMode = false;
            // Loads the combo box's items once, with no criteria, using the defaults these
            // arguments select, and sorts them by IdEHR so they appear in that order.
            QueryResult resEhrRusJe1hcqeueh = GetEhrProcess.GetEhrs("AKUZ.RECIPE_FORM_ELEMENT", "EhrRusJe1hcqeueh", null, null, -1);
            resEhrRusJe1hcqeueh.Sort(new LexemList(EHR_RUS_JE1HCQEUEH.siaIdEHR));
            EhrRusJe1hcqeuehComboBox.FillComboBoxWithBaseObjects(resEhrRusJe1hcqeueh);
            Connect(EhrRusJe1hcqeuehComboBox);

            PeriodicityNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaPeriodicity);
            Connect(PeriodicityNumBox);

            EhrRusS0JLHGTLBJLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRusS0JLHGTLBJ);
            // Only entries whose MEASUREMENT equals this constant string can be picked.
            EhrRusS0JLHGTLBJLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"));
            Connect(EhrRusS0JLHGTLBJLinkBox);

            IssueUnitsCountNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaIssueUnitsCount);
            Connect(IssueUnitsCountNumBox);
        }

        /// <summary>
        /// Called on every bind and after each drug edit. The combo items are built only on the
        /// first call; the read-only and tab rules are reapplied on each call.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                object id6Kiqts8t99 = GetEhrRusRefBookIDProcess.Run("AKUZ.RECIPE_FORM_ELEMENT", "EhrRus6kiqts8t99");
                Query query1 = new Query("EHR.EHR_RUS_6KIQTS8T99");
                query1.ReturnAttributes = new PathsCollection(EHR_RUS_6KIQTS8T99.siaNameEHR);
                // Both queries filter by the reference-book id that GetEhrRusRefBookIDProcess
                // returns for the named attribute, and return only NameEHR for display.
                query1.Condition = new Criterion(new Path(EHR_RUS_6KIQTS8T99.sipEhrRusRefBooks), new ConstOperand(id6Kiqts8t99));
                foreach (EHR_RUS_6KIQTS8T99 ehr6KIQTS8T99 in query1.Run())
                {
                    BaseObjectCustomListItem item = new BaseObjectCustomListItem(ehr6KIQTS8T99, EHR_RUS_6KIQTS8T99.siaNameEHR);
                    EhrRus6kiqts8t99ComboBox.Items.Add(item);
                    // Marks the item equal to the element's stored value as selected; if no item
                    // matches, the box stays unselected.
                    if (BaseObject.Equals(RecipeFormElement.EhrRus6kiqts8t99, ehr6KIQTS8T99))
                    {
                        EhrRus6kiqts8t99ComboBox.SelectedItem = item;
                        EhrRus6kiqts8t99ComboBox.SetText(EhrRus6kiqts8t99ComboBox.SelectedItem.Text ?? "");
                    }
                }

                // The same variable is reused to hold the id for the second reference book.
                id6Kiqts8t99 = GetEhrRusRefBookIDProcess.Run("AKUZ.RECIPE_FORM_ELEMENT", "EhrRusD4U765T5TH");
                Query query2 = new Query("EHR.EHR_RUS_D4U765T5TH");
                query2.ReturnAttributes = new PathsCollection(EHR_RUS_D4U765T5TH.siaNameEHR);
                query2.Condition = new Criterion(new Path(EHR_RUS_D4U765T5TH.sipEhrRusRefBooks), new ConstOperand(id6Kiqts8t99));
                foreach (EHR_RUS_D4U765T5TH ehrD4U765T5TH in query2.Run())
                {
                    BaseObjectCustomListItem item = new BaseObjectCustomListItem(ehrD4U765T5TH, EHR_RUS_D4U765T5TH.siaNameEHR);
                    EhrRusD4U765T5THComboBox.Items.Add(item);
                    if (BaseObject.Equals(RecipeFormElement.EhrRusD4U765T5TH, ehrD4U765T5TH))
                    {
                        EhrRusD4U765T5THComboBox.SelectedItem = item;
                        EhrRusD4U765T5THComboBox.SetText(EhrRusD4U765T5THComboBox.SelectedItem.Text ?? "");
                    }
                }

                // Later calls skip the queries, so a unit that changes afterwards must be shown
                // through SyncUnitComboBox instead.
                firstRefresh = false;
            }

            // The periodic-issue tab stays only when the parent form's Period is 7. Otherwise it
            // is removed, and this method never adds it back.
            if (RecipeFormElement.RecipeForm.Period.Value != 7)
            {
                TabControl.TabPages.Remove(PerTabPage);
            }
            else
            {
                // Periodicity and its unit are editable only when EhrRusJe1hcqeueh is set with
                // IdEHR 3. For example, IdEHR 2 or no value makes both read-only. The same test
                // appears in EhrRusJe1hcqeuehComboBox_OnEdited and must match it.
                PeriodicityNumBox.ForceReadOnly = (RecipeFormElement.EhrRusJe1hcqeueh == null || RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value != 3);
                EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = (RecipeFormElement.EhrRusJe1hcqeueh == null || RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value != 3);
            }
            // Only an element whose parent recipe form is new can be edited. The combo boxes and
            // the fill button are not connected controls, so they are switched by hand, all before
            // the base refresh.
            ForceReadOnly = !RecipeFormElement.RecipeForm.IsNew;
            EhrRus6kiqts8t99ComboBox.Enabled = !ForceReadOnly;
            EhrRusD4U765T5THComboBox.Enabled = !ForceReadOnly;
            FillButton.Enabled = !ForceReadOnly;
            BillOfGoodsVCLibLinkBox.ForceReadOnly = ForceReadOnly;
            base.RefreshData();
        }

        /// <summary>
        /// Ensures the values RefreshData reads are loaded with the element: Period, IdEHR, and the
        /// NameEHR values compared when matching combo items.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipCTrn, C_TRN.sipCMnn, PriteTra.Common.BaseObject.SSDisplayName));
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipCMnn));
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipRecipeForm, AKUZ.Entities.RECIPE_BASE.sichPeriod));
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipEhrRusJe1hcqeueh, EHR_RUS_JE1HCQEUEH.siaIdEHR));
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipEhrRus6kiqts8t99, EHR_RUS_6KIQTS8T99.siaNameEHR));
            requiredAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaNameEHR));
            return requiredAttributes;
        }

        /// <summary>
        /// Tries the named process first. The fields below are checked only when that process gives
        /// no text.
        /// </summary>
        private void FillButton_Click(object sender, EventArgs e)
        {
            VCLib.Common.Process fillCommercialSinga = new VCLib.Common.Process("FillCommercialSignaProcess", RecipeFormElement);
            VCLib.Common.ProcessOutput pOut = fillCommercialSinga.Run();
            // A null process result becomes an empty string, so both null and "" fall through to
            // the local build.
            string singaStr = pOut[fillCommercialSinga] != null ? pOut[fillCommercialSinga].ToString() : string.Empty;
            // Text from the process replaces Signa without checking the three intake fields.
            if (!string.IsNullOrEmpty(singaStr))
            {
                RecipeFormElement.Signa.Value = singaStr;
                SignaTextBox.RefreshData();
            }
            else if (RecipeFormElement.UnitsCountPerTaking.IsNull ||
                     RecipeFormElement.TakingCountPerDay.IsNull ||
                     RecipeFormElement.TakingDuration.IsNull)
            {
                MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Reached only when all three intake fields hold values.
                RecipeFormElement.Signa.Value = RECIPE_BASE.FillSigna(RecipeFormElement.UnitsCountPerTaking.Value,
                                                                      RecipeFormElement.TakingCountPerDay.Value,
                                                                      RecipeFormElement.TakingDuration.Value);
                // The Signa box is refreshed so it shows the locally built text.
                SignaTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Runs after the user picks a drug. Clearing the pick skips the copying but still marks
        /// the form dirty and refreshes it.
        /// </summary>
        private void BillOfGoodsVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (BillOfGoodsVCLibLinkBox.SelectedObject != null)
            {
                BILL_OF_GOODS selectedBillOfGoods = (BILL_OF_GOODS)BillOfGoodsVCLibLinkBox.SelectedObject;
                // Form and dose view are always overwritten with the drug's values, even when
                // those are empty.
                RecipeFormElement.MedicationForms = selectedBillOfGoods.MedicationForms;
                RecipeFormElement.RGDoseView.Value = selectedBillOfGoods.DoseView.Value;

                // если непустой МНН - заполняем, если пустой - не заполняем
                if (selectedBillOfGoods.CTrn.CMnn != null)
                {
                    RecipeFormElement.CMnn = selectedBillOfGoods.CTrn.CMnn;
                }

                // CTrn is copied only when its ProductType is 1 or its MNN's Russian name is "~";
                // otherwise the element keeps its current TRN.
                if (selectedBillOfGoods.CTrn.ProductType.Value == 1 ||
                    (selectedBillOfGoods.CTrn.CMnn != null && selectedBillOfGoods.CTrn.CMnn.NameRus.Value == "~"))
                {
                    RecipeFormElement.CTrn = selectedBillOfGoods.CTrn;
                }

                // Copied as is, so a drug without this value clears it on the element.
                RecipeFormElement.EhrRus9a9g09e8kl = selectedBillOfGoods.EhrRus9a9g09e8kl;

                // With no EhrRus2m69i03gtd the unit is cleared. With one whose NAME_UNIT is empty,
                // or whose name finds no match, the unit stays as it was.
                if (selectedBillOfGoods.EhrRus2m69i03gtd != null)
                {
                    if (!selectedBillOfGoods.EhrRus2m69i03gtd.NAME_UNIT.IsNull)
                    {
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(EHR_RUS_6KIQTS8T99.siaNameEHR,
                                     new ConstOperand(selectedBillOfGoods.EhrRus2m69i03gtd.NAME_UNIT.Value)));
                        PathsCollection returnAtrr = new PathsCollection(new Path(PriteTra.Common.BaseObject.SSDisplayName));
                        // Finds the unit reference entry whose NameEHR equals the drug's unit
                        // name, asking for at most one result.
                        QueryResult resNameUnit = GetEhrProcess.GetEhrs("AKUZ.RECIPE_FORM_ELEMENT",
                                                                 "EhrRus6kiqts8t99",
                                                                 criteria, returnAtrr, 1);
                        if (resNameUnit.Count > 0)
                            RecipeFormElement.EhrRus6kiqts8t99 = (EHR_RUS_6KIQTS8T99)resNameUnit[0];
                    }
                }
                else
                    RecipeFormElement.EhrRus6kiqts8t99 = null;
                // Needed because RefreshData no longer rebuilds the combo items after its first
                // call.
                SyncUnitComboBox(EhrRus6kiqts8t99ComboBox, RecipeFormElement.EhrRus6kiqts8t99);
            }
            // Runs RefreshData again so the copied values and read-only states appear.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Shows the unit in the unit combo box (PatientMedicationsListForm's too); a unit that is not among its items
        /// leaves the box as it is.
        /// </summary>
        internal static void SyncUnitComboBox(PriteTra.UI.SearchComboBox unitComboBox, BaseObject unit)
        {
            // The loop does not stop at a match, so if several items are equal to the unit, the
            // last one is selected.
            BaseObjectCustomListItem selected = null;
            foreach (BaseObjectCustomListItem item in unitComboBox.Items)
                if (BaseObject.Equals(unit, item.DataObject))
                    selected = item;
            // A null unit falls through, clears the selection and sets the text to "".
            if (selected == null && unit != null)
                return;
            unitComboBox.SelectedItem = selected;
            unitComboBox.SetText(selected != null ? (selected.Text ?? "") : "");
        }

        /// <summary>
        /// Runs before the MNN list opens. When the chosen TRN has an MNN, only that MNN's CMnnID
        /// can be picked; otherwise the list is left unrestricted.
        /// </summary>
        private void CMnnVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (RecipeFormElement.CTrn != null && RecipeFormElement.CTrn.CMnn != null)
                CMnnVCLibLinkBox.HiddenFilter = new Criterion(new Path(C_MNN.siaCMnnID), new ConstOperand(RecipeFormElement.CTrn.CMnn.CMnnID.Value));
            else
                CMnnVCLibLinkBox.HiddenFilter = null;
        }

        /// <summary>
        /// Builds a new filter each time the list opens: active TRNs only, narrowed to the
        /// element's MNN when one is set.
        /// </summary>
        private void TRNLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria hiddenFilter = new Criteria();
            hiddenFilter.Add(new Criterion(new Path(C_TRN.siaActive), new ConstOperand(true)));
            if (RecipeFormElement.CMnn != null)
            {
                hiddenFilter.Add(new Criterion(new Path(C_TRN.sipCMnn, C_MNN.siaCMnnID), new ConstOperand(RecipeFormElement.CMnn.CMnnID.Value)));
            }
            TRNLinkBox.HiddenFilter = hiddenFilter;
        }

        /// <summary>
        /// Reapplies the same IdEHR 3 rule as RefreshData when the choice changes.
        /// </summary>
        private void EhrRusJe1hcqeuehComboBox_OnEdited(object sender, EventArgs e)
        {
            PeriodicityNumBox.ForceReadOnly = (RecipeFormElement.EhrRusJe1hcqeueh == null || RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value != 3);
            EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = (RecipeFormElement.EhrRusJe1hcqeueh == null || RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value != 3);
            // Any previous periodicity and its unit are cleared on every change, even when the
            // fields stay editable, and both boxes are refreshed to show the empty values.
            RecipeFormElement.Periodicity.IsNull = true;
            RecipeFormElement.EhrRusS0JLHGTLBJ = null;
            PeriodicityNumBox.RefreshData();
            EhrRusS0JLHGTLBJLinkBox.RefreshData();
        }

        /// <summary>
        /// Wired to both SelectedItemChanged and SelectedIndexChanged. It writes the chosen unit
        /// into the element, and a null selection clears it.
        /// </summary>
        private void EhrRus6kiqts8t99ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EhrRus6kiqts8t99ComboBox.SelectedItem != null)
            {
                RecipeFormElement.EhrRus6kiqts8t99 = (EHR_RUS_6KIQTS8T99)EhrRus6kiqts8t99ComboBox.SelectedItem.DataObject;
                EhrRus6kiqts8t99ComboBox.SetText(EhrRus6kiqts8t99ComboBox.SelectedItem.Text ?? "");
                // Resets the search state and selects the shown text after it has been replaced by
                // the item's name.
                EhrRus6kiqts8t99ComboBox.ClearLastSearch();
                EhrRus6kiqts8t99ComboBox.SelectAll();
            }
            else
            {
                RecipeFormElement.EhrRus6kiqts8t99 = null;
            }
        }

        /// <summary>
        /// Same handling as the unit box, applied to EhrRusD4U765T5TH.
        /// </summary>
        private void EhrRusD4U765T5THComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EhrRusD4U765T5THComboBox.SelectedItem != null)
            {
                RecipeFormElement.EhrRusD4U765T5TH = (EHR_RUS_D4U765T5TH)EhrRusD4U765T5THComboBox.SelectedItem.DataObject;
                EhrRusD4U765T5THComboBox.SetText(EhrRusD4U765T5THComboBox.SelectedItem.Text ?? "");
                EhrRusD4U765T5THComboBox.ClearLastSearch();
                EhrRusD4U765T5THComboBox.SelectAll();
            }
            else
            {
                RecipeFormElement.EhrRusD4U765T5TH = null;
            }
        }
    }
}
