/*
 * Edits one record of the bound entity by letting the user pick a grouped bill of goods in a
 * lookup and copying that row's dose, medication form and INN into the record. CustomInitControls
 * binds the four detail controls to the record's paths and configures the lookup. RefreshData
 * forces those controls read-only on each refresh, so form, dose and INN change only through the
 * lookup's OnEdited handler. The lookup's hidden filter drops any row for which another row
 * matching it on INN, form and dose exists under a different payment type.
 */
using PriteTra.Common;
using PriteTra.Common.TypesInfo;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client.WEF;
using VCLib.Extensions.BaseObject;
using PHARM.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Продукты для лечения ЗНО (для указания отпущенных с признаком другой МО)"
    /// </summary>
    public partial class LloProductsForOtherMoForm : AKUZ.Client.AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Продукты для лечения ЗНО (для указания отпущенных с признаком другой МО)
        /// </summary>
        AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO Product { get { return (AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO)DataObjectAtPath; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор
        /// </summary>
        public LloProductsForOtherMoForm()
        {
            // Creates the controls and wires the lookup's OnEdited handler; the control fields
            // used by the other methods are null until this runs.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each detail control gets its data path before being passed to Connect. The lookup box
        /// gets no data path here; the record's fields are filled from its selection in
        /// BillOfGoodsVCLibLinkBox_OnEdited.
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicationFormsVCLibLinkBox.SetDataPath(AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO.sipMedicationForms);
            Connect(MedicationFormsVCLibLinkBox);

            DoseTextBox.SetDataPath(AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO.siaDoseView);
            Connect(DoseTextBox);

            MNNVcLibLinkBox.SetDataPath(AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO.sipCMnn);
            Connect(MNNVcLibLinkBox);

            LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            // The lookup lists PHARM.GROUPED_BILL_OF_GOODS rows, and the fetch attributes preload
            // the display name, the form's display name, the dose, and the INN reached through the
            // trade name (display and Russian name).
            BillOfGoodsVCLibLinkBox.Entity = "PHARM.GROUPED_BILL_OF_GOODS";
            BillOfGoodsVCLibLinkBox.FetchAttributes = new PathsCollection();
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipMedicationForms, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaDoseView));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, PriteTra.Common.BaseObject.SSDisplayName));
            BillOfGoodsVCLibLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus));

            // Typed text is matched against the row's display name and against the Russian name of
            // the INN reached through the trade name.
            BillOfGoodsVCLibLinkBox.SetSearchPath(new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaCDisplayName), new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus));

            // Not = true makes this a NOT EXISTS subquery over the same entity, so a row is
            // offered only if no row satisfies the condition built below. Paths with
            // OwnerQueryLevel = 1 refer to the outer row being tested; plain paths refer to the
            // subquery's row.
            CriterionExists existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrn = new CriterionExists();
            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrn.Not = true;
            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrn.EntityName = "PHARM.GROUPED_BILL_OF_GOODS";
            Criteria existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries = new Criteria();
            Criteria existsGroupedBillOfGoodsWithTheSameProductNoteAndSomeProperty = new Criteria();
            // First INN branch, for subquery rows whose own INN is compared with null without the
            // flag. Here the trade-name INN is compared with null under the true flag and must
            // equal the outer row's trade-name INN. This mirrors OnEdited, which falls back to the
            // trade name's INN when the row has none.
            existsGroupedBillOfGoodsWithTheSameProductNoteAndSomeProperty.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn),
                new BaseObjectOperand("PHARM.C_MNN", (object)null, (string)null),
                true));
            existsGroupedBillOfGoodsWithTheSameProductNoteAndSomeProperty.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn),
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn) { OwnerQueryLevel = 1 }));
            existsGroupedBillOfGoodsWithTheSameProductNoteAndSomeProperty.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCMnn),
                new BaseObjectOperand("PHARM.C_MNN", (object)null, (string)null)));
            // Second INN branch, on the row's own INN: a flagged null comparison plus equality
            // with the outer row's own INN.
            Criteria existsGroupedBillOfGoodsWithTheSameCMnnProperty = new Criteria();
            existsGroupedBillOfGoodsWithTheSameCMnnProperty.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCMnn),
                new BaseObjectOperand("PHARM.C_MNN", (object)null, (string)null),
                true));
            existsGroupedBillOfGoodsWithTheSameCMnnProperty.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCMnn),
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCMnn) { OwnerQueryLevel = 1 }));

            // The Case yields true if either INN branch holds and false otherwise. Comparing it
            // with constant true below turns it into an OR of the two branches inside the
            // remaining criteria.
            Case existsGroupedBillOfGoodsWithTheSameProductNoteAndSomePropertyCase = new Case()
                .If(existsGroupedBillOfGoodsWithTheSameProductNoteAndSomeProperty, new ConstOperand(true))
                .If(existsGroupedBillOfGoodsWithTheSameCMnnProperty, new ConstOperand(true))
                .Else(new ConstOperand(false));

            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries.Add(new Criterion(
                existsGroupedBillOfGoodsWithTheSameProductNoteAndSomePropertyCase,
                new ConstOperand(true)));
            // The subquery row's medication form and dose must equal the outer row's.
            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipMedicationForms),
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipMedicationForms) { OwnerQueryLevel = 1 }));
            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries.Add(new Criterion(
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaDoseView),
                new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaDoseView) { OwnerQueryLevel = 1 }));
            // Only rows with a different payment type count, so a row is hidden only when an
            // otherwise matching row exists under another payment type.
            existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries.Add(new Criterion(
				new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipPaymentType),
				new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipPaymentType) { OwnerQueryLevel = 1 },
				CriterionOperator.NotEqual));
			// The ID criterion, flagged true, compares the subquery row's ID with the outer row's.
			existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries.Add(new Criterion(
				new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaGroupedBillOfGoodsID),
				new Path(PHARM.Entities.GROUPED_BILL_OF_GOODS.siaGroupedBillOfGoodsID) { OwnerQueryLevel = 1 },
				true));
			existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrn.Condition = existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrnCriteries;

            BillOfGoodsVCLibLinkBox.HiddenFilter = existsGroupedBillOfGoodsWithTheSameCMnnForGroupedBillOfGoodsCTrn;
        }

        public override void RefreshData()
        {
            // The chained assignment sets ForceReadOnly on all four detail controls before
            // base.RefreshData redraws them. Form, dose and INN are therefore changed only by
            // OnEdited, and the organization field is shown read-only.
            MNNVcLibLinkBox.ForceReadOnly = LpuMainVCLibLinkBox.ForceReadOnly = MedicationFormsVCLibLinkBox.ForceReadOnly = DoseTextBox.ForceReadOnly = true;
            base.RefreshData();
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs when the lookup's selection changes. SelectedObject is cast to
        /// GROUPED_BILL_OF_GOODS, and null means the selection was cleared.
        /// </summary>
        private void BillOfGoodsVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            PHARM.Entities.GROUPED_BILL_OF_GOODS groupedBillOfGoods = (PHARM.Entities.GROUPED_BILL_OF_GOODS)this.BillOfGoodsVCLibLinkBox.SelectedObject;
            if(groupedBillOfGoods != null)
            {
                // The dose is copied by value into the record's own DoseView field rather than by
                // replacing the field object.
                Product.DoseView.Value = groupedBillOfGoods.DoseView.Value;
                // Referenced objects are re-fetched into the record's own apartment, loading the
                // display name, before being assigned; a null form clears the previous form.
                if(groupedBillOfGoods.MedicationForms != null)
                    Product.MedicationForms = groupedBillOfGoods.MedicationForms.GetTheSame(new PathsCollection { PriteTra.Common.BaseObject.SSDisplayName }, Product.Apartment);
                else
                    Product.MedicationForms = null;
                // The row's own INN takes priority; the trade name's INN is used only when the row
                // has none. If neither is set, the previous INN is cleared.
                if(groupedBillOfGoods.CMnn != null)
                    Product.CMnn = groupedBillOfGoods.CMnn.GetTheSame(new PathsCollection { PriteTra.Common.BaseObject.SSDisplayName }, Product.Apartment);
                else if(groupedBillOfGoods.CTrn != null && groupedBillOfGoods.CTrn.CMnn != null)
                    Product.CMnn = groupedBillOfGoods.CTrn.CMnn.GetTheSame(new PathsCollection { PriteTra.Common.BaseObject.SSDisplayName }, Product.Apartment);
                else
                    Product.CMnn = null;
                // The three bound controls are refreshed so they show the values just written to
                // the record. The lookup box is only repainted.
                MedicationFormsVCLibLinkBox.RefreshData();
                MNNVcLibLinkBox.RefreshData();
                DoseTextBox.RefreshData();
                this.BillOfGoodsVCLibLinkBox.Refresh();
            }
            else
            {
                // Clearing the lookup empties the copied fields: the dose is marked null and both
                // references are set to null before the same three controls are refreshed. The
                // lookup is not repainted in this branch.
                Product.DoseView.IsNull = true;
                Product.MedicationForms = null;
                Product.CMnn = null;
                MedicationFormsVCLibLinkBox.RefreshData();
                MNNVcLibLinkBox.RefreshData();
                DoseTextBox.RefreshData();
            }
        }

        #endregion
    }
}
