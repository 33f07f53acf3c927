/*
 * Edits one patient medication entry through controls bound to its fields. Picking a goods item
 * copies its form, dose, MNN, trade name and reference links into the record. Two lookup combo
 * boxes are not data-bound: RefreshData fills them from reference-book queries once, and their
 * handlers write the chosen entries back. RefreshData also decides read-only state: an entry that
 * already has an end date is locked, and an entry whose CreateUsers differs from the current user
 * is locked except for its end date. Handlers finish with SetDirty and RefreshData so the
 * read-only rules and displayed values are applied again.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.DL;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PHARM.Entities;
    using System;
    using System.Windows.Forms;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    public partial class PatientMedicationsListForm : AKUZDataForm
    {
        /// <summary>
        /// Casts on every access, so it always reflects the object currently at the form's data
        /// path; a bound object of another type makes the cast throw.
        /// </summary>
        private PATIENT_MEDICATIONS_LIST Medicament => (PATIENT_MEDICATIONS_LIST)DataObjectAtPath;

        public PatientMedicationsListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each field control gets SetDataPath followed by Connect. The goods lookup gets neither,
        /// so its choice reaches the record only through BillOfGoodsVCLibLinkBox_OnEdited. The two
        /// combo boxes are also left unbound.
        /// </summary>
        protected override void CustomInitControls()
        {
            BillOfGoodsVCLibLinkBox.Entity = "PHARM.BILL_OF_GOODS";

            // Preloads every attribute that BillOfGoodsVCLibLinkBox_OnEdited reads from the
            // selected item: forms, dose, trade name with its MNN and product type, reference link
            // and unit name.
            BillOfGoodsVCLibLinkBox.FetchAttributes = new PathsCollection();
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.siaOtherID));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipMedicationForms, BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.siaDoseView));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipCTrn, BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sichProductType));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipEhrRus9a9g09e8kl, BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(BILL_OF_GOODS.sipEhrRus2m69i03gtd, EHR_RUS_2M69I03GTD.siaNAME_UNIT));
            
            // Typed text is matched against the item's display name, the Russian MNN name reached
            // through its trade name, or its other ID.
            BillOfGoodsVCLibLinkBox.SetSearchPath(
                    new Path(BILL_OF_GOODS.siaCDisplayName),
                    new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus),
                    new Path(BILL_OF_GOODS.siaOtherID)
                );

            TRNLinkBox.SetDataPath(PATIENT_MEDICATIONS_LIST.sipCTrn);
            Connect(TRNLinkBox);

            BeginDateDateBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaDateBegin);
            Connect(BeginDateDateBox);

            EndDateDateBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaDateEnd);
            Connect(EndDateDateBox);

            PatientDbcCheckBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaPatientAccording);
            Connect(PatientDbcCheckBox);

            CMnnVCLibLinkBox.SetDataPath(PATIENT_MEDICATIONS_LIST.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            MedicationFormsVCLibLinkBox.SetDataPath(PATIENT_MEDICATIONS_LIST.sipMedicationForms);
            Connect(MedicationFormsVCLibLinkBox);

            RGDoseViewDbcTextBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaRGDoseView);
            Connect(RGDoseViewDbcTextBox);

            SignaTextBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaSigna);
            Connect(SignaTextBox);

            TakingDurationDbcNumBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaTakingDuration);
            Connect(TakingDurationDbcNumBox);

            TakingCountPerDayDbcNumBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaTakingCountPerDay);
            Connect(TakingCountPerDayDbcNumBox);

            UnitsCountPerTakingDbcNumBox.SetDataPath(PATIENT_MEDICATIONS_LIST.siaUnitsCountPerTaking);
            Connect(UnitsCountPerTakingDbcNumBox);

            EhrRus9a9g09e8klLinkBox.SetDataPath(PATIENT_MEDICATIONS_LIST.sipEhrRus9a9g09e8kl);
            Connect(EhrRus9a9g09e8klLinkBox);
        }

        /// <summary>
        /// Guards the one-time combo fill in RefreshData. Items are appended with Items.Add, and
        /// RefreshData runs again after every goods selection, so without this flag each refresh
        /// would duplicate the whole list.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            // New entries stay editable. A set end date locks the whole form. If the end date is
            // empty and the user differs from CreateUsers, only the end date box stays editable.
            if (!Medicament.IsNew)
            {
                if (!Medicament.DateEnd.IsNull)
                {
                    ForceReadOnly = true;
                }
                else if (!BaseObject.Equals(LocalConfiguration.CurrentUser, Medicament.CreateUsers))
                {
                    ForceReadOnly = true;
                    EndDateDateBox.ForceEditable = true;
                }
            }

            if (firstRefresh)
            {
                // Resolves the reference-book ID for this entity and field, then loads only the
                // entries belonging to it. The entry equal to the record's current value is
                // selected and its text shown.
                object entHs = GetEhrRusRefBookIDProcess.Run("AKUZ.PATIENT_MEDICATIONS_LIST", "EhrRus6kiqts8t99");
                Query q = new Query("EHR.EHR_RUS_6KIQTS8T99");
                q.ReturnAttributes = new PathsCollection(EHR_RUS_6KIQTS8T99.siaNameEHR);
                q.Condition = new Criterion(new Path(EHR_RUS_6KIQTS8T99.sipEhrRusRefBooks), new ConstOperand(entHs));

                foreach (EHR_RUS_6KIQTS8T99 eh in q.Run())
                {
                    BaseObjectCustomListItem it = new BaseObjectCustomListItem(eh, EHR_RUS_6KIQTS8T99.siaNameEHR);
                    EhrRus6kiqts8t99ComboBox.Items.Add(it);
                    if (BaseObject.Equals(Medicament.EhrRus6kiqts8t99, eh))
                    {
                        EhrRus6kiqts8t99ComboBox.SelectedItem = it;
                        EhrRus6kiqts8t99ComboBox.SetText(EhrRus6kiqts8t99ComboBox.SelectedItem.Text ?? "");
                    }
                }

                // Same load-and-preselect pass for the second combo, using its own reference-book
                // ID.
                entHs = GetEhrRusRefBookIDProcess.Run("AKUZ.PATIENT_MEDICATIONS_LIST", "EhrRusD4U765T5TH");
                q = new Query("EHR.EHR_RUS_D4U765T5TH");
                q.ReturnAttributes = new PathsCollection(EHR_RUS_D4U765T5TH.siaNameEHR);
                q.Condition = new Criterion(new Path(EHR_RUS_D4U765T5TH.sipEhrRusRefBooks), new ConstOperand(entHs));

                foreach (EHR_RUS_D4U765T5TH eh in q.Run())
                {
                    BaseObjectCustomListItem it = new BaseObjectCustomListItem(eh, EHR_RUS_D4U765T5TH.siaNameEHR);
                    EhrRusD4U765T5THComboBox.Items.Add(it);
                    if (BaseObject.Equals(Medicament.EhrRusD4U765T5TH, eh))
                    {
                        EhrRusD4U765T5THComboBox.SelectedItem = it;
                        EhrRusD4U765T5THComboBox.SetText(EhrRusD4U765T5THComboBox.SelectedItem.Text ?? "");
                    }
                }

                firstRefresh = false;
            }

            // These controls are not connected by data path, so they are enabled or locked here
            // from the state set above. This runs on every refresh, before base.RefreshData.
            EhrRus6kiqts8t99ComboBox.Enabled = !ForceReadOnly;
            EhrRusD4U765T5THComboBox.Enabled = !ForceReadOnly;
            FillButton.Enabled = !ForceReadOnly;
            BillOfGoodsVCLibLinkBox.ForceReadOnly = ForceReadOnly;
            base.RefreshData();
        }

        /// <summary>
        /// Asks the load to include the MNN display name through the trade name, the MNN link and
        /// the NameEHR text of both lookup entries. RefreshData and the handlers read these paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(PATIENT_MEDICATIONS_LIST.sipCTrn, C_TRN.sipCMnn, BaseObject.SSDisplayName));
            paths.Add(new Path(PATIENT_MEDICATIONS_LIST.sipCMnn));
            paths.Add(new Path(PATIENT_MEDICATIONS_LIST.sipEhrRus6kiqts8t99, EHR_RUS_6KIQTS8T99.siaNameEHR));
            paths.Add(new Path(PATIENT_MEDICATIONS_LIST.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaNameEHR));
            return paths;
        }

        #region EventHandlers

        private void FillButton_Click(object sender, EventArgs e)
        {
            // All three dosing numbers must be set. If any is null, a message is shown and the
            // record is left unchanged.
            if (Medicament.UnitsCountPerTaking.IsNull || Medicament.TakingCountPerDay.IsNull || Medicament.TakingDuration.IsNull)
            {
                MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only Signa changes, so only its text box is refreshed and not the whole form.
            Medicament.Signa.Value = RECIPE_BASE.FillSigna(Medicament.UnitsCountPerTaking.Value, Medicament.TakingCountPerDay.Value, Medicament.TakingDuration.Value);
            SignaTextBox.RefreshData();
        }

        /// <summary>
        /// Copies data from the chosen goods item into the record. Forms, dose and the reference
        /// link are always overwritten. MNN is copied only when the trade name has one; otherwise
        /// the old MNN stays. SetDirty and RefreshData run even when the selection is null.
        /// </summary>
        private void BillOfGoodsVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (BillOfGoodsVCLibLinkBox.SelectedObject != null)
            {
                BILL_OF_GOODS medicament = (BILL_OF_GOODS)BillOfGoodsVCLibLinkBox.SelectedObject;
                Medicament.MedicationForms = medicament.MedicationForms;
                Medicament.RGDoseView.Value = medicament.DoseView.Value;
                if (medicament.CTrn.CMnn != null)
                {
                    Medicament.CMnn = medicament.CTrn.CMnn;
                }

                // For example, a trade name with ProductType 1 is copied. So is one with
                // ProductType 2 whose MNN's Russian name is "~". With ProductType 2 and any other
                // MNN name, the record keeps its existing trade name.
                if (medicament.CTrn.ProductType.Value == 1 || (medicament.CTrn.CMnn != null && medicament.CTrn.CMnn.NameRus.Value == "~"))
                {
                    Medicament.CTrn = medicament.CTrn;
                }

                Medicament.EhrRus9a9g09e8kl = medicament.EhrRus9a9g09e8kl;

                // A goods item with no linked unit record clears the unit lookup. A linked record
                // with an empty NAME_UNIT, or a name that matches nothing, leaves the current
                // value unchanged.
                if (medicament.EhrRus2m69i03gtd != null)
                {
                    if (!medicament.EhrRus2m69i03gtd.NAME_UNIT.IsNull)
                    {
                        PriteTra.Expression.Query q = new PriteTra.Expression.Query();
                        q.EntityName = "EHR.EHR_RUS_6KIQTS8T99";
                        // If several entries share the same NameEHR, only the first one returned
                        // is used.
                        q.Top = 1;
                        q.ReturnAttributes = new PathsCollection(new Path(BaseObject.SSDisplayName));
                        q.Condition = new Criterion(EHR_RUS_6KIQTS8T99.siaNameEHR, new ConstOperand(medicament.EhrRus2m69i03gtd.NAME_UNIT.Value));

                        QueryResult qr = q.Run();
                        if (qr.Count > 0)
                        {
                            Medicament.EhrRus6kiqts8t99 = (EHR_RUS_6KIQTS8T99)qr[0];
                        }
                    }
                }
                else
                {
                    Medicament.EhrRus6kiqts8t99 = null;
                }
                // Passes the combo box and the new unit value to that shared helper, because
                // assigning the record field does not touch the unbound combo.
                CommercialRecipeElementForm.SyncUnitComboBox(EhrRus6kiqts8t99ComboBox, Medicament.EhrRus6kiqts8t99);
            }

            // The later RefreshData re-applies read-only rules and redisplays the copied fields.
            // Its combo fill is skipped because firstRefresh is already false.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Runs before the MNN picker opens. It restricts choices to the MNN of the record's trade
        /// name, matched by CMnnID. Without a trade name, or with a trade name that has no MNN, the
        /// picker is unfiltered.
        /// </summary>
        private void CMnnVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Medicament.CTrn != null && Medicament.CTrn.CMnn != null)
            {
                CMnnVCLibLinkBox.HiddenFilter = new Criterion(new Path(C_MNN.siaCMnnID), new ConstOperand(Medicament.CTrn.CMnn.CMnnID.Value));
            }
            else
            {
                CMnnVCLibLinkBox.HiddenFilter = null;
            }
        }

        /// <summary>
        /// Mirror of the MNN filter: only trade names whose MNN has the record's CMnnID are
        /// offered. With no MNN set, every trade name is listed.
        /// </summary>
        private void TRNLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Medicament.CMnn != null)
            {
                TRNLinkBox.HiddenFilter = new Criterion(new Path(C_TRN.sipCMnn, C_MNN.siaCMnnID), new ConstOperand(Medicament.CMnn.CMnnID.Value));
            }
            else
            {
                TRNLinkBox.HiddenFilter = null;
            }
        }

        /// <summary>
        /// The designer wires both SelectedItemChanged and SelectedIndexChanged here. Running it
        /// twice just writes the same values. Clearing the selection clears the record field. After
        /// a pick, the shown text is reset, the last search is cleared and the text is selected.
        /// </summary>
        private void EhrRus6kiqts8t99ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EhrRus6kiqts8t99ComboBox.SelectedItem != null)
            {
                Medicament.EhrRus6kiqts8t99 = (EHR_RUS_6KIQTS8T99)EhrRus6kiqts8t99ComboBox.SelectedItem.DataObject;
                EhrRus6kiqts8t99ComboBox.SetText(EhrRus6kiqts8t99ComboBox.SelectedItem.Text ?? "");
                EhrRus6kiqts8t99ComboBox.ClearLastSearch();
                EhrRus6kiqts8t99ComboBox.SelectAll();
            }
            else
            {
                Medicament.EhrRus6kiqts8t99 = null;
            }
        }

        /// <summary>
        /// Same handling as the unit combo, applied to the second lookup field and with the same
        /// double wiring.
        /// </summary>
        private void EhrRusD4U765T5THComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EhrRusD4U765T5THComboBox.SelectedItem != null)
            {
                Medicament.EhrRusD4U765T5TH = (EHR_RUS_D4U765T5TH)EhrRusD4U765T5THComboBox.SelectedItem.DataObject;
                EhrRusD4U765T5THComboBox.SetText(EhrRusD4U765T5THComboBox.SelectedItem.Text ?? "");
                EhrRusD4U765T5THComboBox.ClearLastSearch();
                EhrRusD4U765T5THComboBox.SelectAll();
            }
            else
            {
                Medicament.EhrRusD4U765T5TH = null;
            }
        }

        #endregion
    }
}
