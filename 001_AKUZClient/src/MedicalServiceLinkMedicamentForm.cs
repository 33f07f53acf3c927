/*
 * Edits one MEDICAL_SERVICE_LINK_MEDICAMENT: four link boxes and a consumables grid are bound to
 * its data paths, and the form declares which related attributes must be loaded with it.
 * RefreshData unlocks editing by context and module. Two selection handlers narrow the lookups.
 * Services already linked elsewhere under the same LpuMain are hidden, and bills of goods are
 * limited to those with stock at the local storage.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MedicalServiceLinkMedicamentForm : AKUZDataForm
	{
		private MEDICAL_SERVICE_LINK_MEDICAMENT MedicalServiceLinkMedicament
		{
			get { return (MEDICAL_SERVICE_LINK_MEDICAMENT)DataObjectAtPath; }
		}

		public MedicalServiceLinkMedicamentForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect binds it to the form.
			LpuMainRaldaViaLinkBox.SetDataPath(MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain);
			this.Connect(LpuMainRaldaViaLinkBox);

			ServiceLinkBox.SetDataPath(MEDICAL_SERVICE_LINK_MEDICAMENT.sipMedicalService);
			this.Connect(ServiceLinkBox);

			SamplesLibLinkBox.SetDataPath(MEDICAL_SERVICE_LINK_MEDICAMENT.sipSampleDiagnostics);
			this.Connect(SamplesLibLinkBox);

			VaccineDrugLibLinkBox.SetDataPath(MEDICAL_SERVICE_LINK_MEDICAMENT.sipVaccineDrug);
			this.Connect(VaccineDrugLibLinkBox);

			ElementsDataGrid.SetDataPath(new Path(MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			this.Connect(ElementsDataGrid);

			// This column edits the bill of goods reference through a VCLibLinkBox and shows its
			// display name, so ElementsDataGrid_EditingControlShowing sees a VCLibLinkBox while
			// this cell is edited.
			ElementsDataGrid.Columns.Add(
					new DbcDataGridViewColumn(
							new Path(CONSUMABLES.sipBillOfGoods, BaseObject.SSDisplayName),
							new Path(CONSUMABLES.sipBillOfGoods),
							typeof (VCLibLinkBox),
							null,
							null)
					{HeaderText = "Медикамент", Width = 300});

			ElementsDataGrid.Columns.Add(
					new DbcDataGridViewColumn(new Path(CONSUMABLES.siaAmount), typeof(AKUZNumBox), null, null)
					{
						HeaderText = "Количество",
						Width = 60
					});

			// No editor type is given, and the value is reached through the bill of goods'
			// write-off product form.
			ElementsDataGrid.Columns.Add(
				new DbcDataGridViewColumn(new Path(CONSUMABLES.sipBillOfGoods, PHARM.Entities.BILL_OF_GOODS.sipcWriteOff, PHARM.Entities.PRODUCT_FORM.sipPackageType, PHARM.Entities.PACKAGE_TYPE.siaName), null, null, null)
				{
					HeaderText = "Вид упаковки",
					Width = 120
				});
		}

		/// <summary>
		/// Loads the service, and through LpuMain's collection each sibling link's LpuMain and
		/// service, which ServiceLinkBox_OnSelecting reads.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);
			attributes.Add(MEDICAL_SERVICE_LINK_MEDICAMENT.sipMedicalService);
			attributes.Add(new Path(
					MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain,
					LPU_MAIN.sicMedicalServiceLinkMedicaments,
					MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain));
			attributes.Add(new Path(
					MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain,
					LPU_MAIN.sicMedicalServiceLinkMedicaments,
					MEDICAL_SERVICE_LINK_MEDICAMENT.sipMedicalService));
			return attributes;
		}

		public override void RefreshData()
		{
			// Only the "Lpu" context unlocks these boxes; otherwise they keep the read-only state
			// set in the designer.
			if (Context == "Lpu")
			{
				ServiceLinkBox.ForceReadOnly = false;
				VaccineDrugLibLinkBox.ForceReadOnly = false;
				SamplesLibLinkBox.ForceReadOnly = false;
			}

			// The LpuMain box is editable only when SupervisorClientModule is loaded.
			LpuMainRaldaViaLinkBox.ForceReadOnly = !SupervisorClientModule.IsLoaded;

			base.RefreshData();
		}

    private void BillOfGoodsRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
    {
			VCLibLinkBox box = (VCLibLinkBox)sender;
      // Without a local storage the box's PreferredFilter is left as it was.
      if (LocalConfiguration.Storage != null)
      {
        Criteria billOfGoodsCriteria = new Criteria();

        // Builds an EXISTS subquery over STOR.REMAINS, so a bill of goods passes only if it has a
        // row with amount above zero at the local storage.
        CriterionExists filter = new CriterionExists();
        filter.EntityName = "STOR.REMAINS";
        Criteria remainsCriteria = new Criteria();
        remainsCriteria.Add(
            new Criterion(
                new Path(STOR.Entities.REMAINS.siaAmount),
                new ConstOperand(0),
                CriterionOperator.Greater));
        // OwnerQueryLevel = 1 points the right side at the outer bill of goods query, which ties
        // each remains row to the candidate row.
        remainsCriteria.Add(
            new Criterion(
                new Path(
                    STOR.Entities.REMAINS.sipBillOfGoods,
                    PHARM.Entities.BILL_OF_GOODS.siaBillOfGoodsID),
                new Path(PHARM.Entities.BILL_OF_GOODS.siaBillOfGoodsID) {OwnerQueryLevel = 1}));
        remainsCriteria.Add(
            new Criterion(
                new Path(STOR.Entities.REMAINS.sipStorage),
                new BaseObjectOperand(LocalConfiguration.Storage)));
        filter.Condition = remainsCriteria;

        billOfGoodsCriteria.Add(filter);
        box.PreferredFilter = billOfGoodsCriteria;
      }
    }

    private void ElementsDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      if (ElementsDataGrid.EditingControl is VCLibLinkBox)
      {
        VCLibLinkBox box = (VCLibLinkBox)ElementsDataGrid.EditingControl;
        // The grid reuses its editing control, so the handler is removed first; otherwise each
        // edit would attach it again.
        box.OnSelecting -= this.BillOfGoodsRaldaViaLinkBox_OnSelecting;
        if (box.Entity == "PHARM.BILL_OF_GOODS")
        {
          box.OnSelecting += this.BillOfGoodsRaldaViaLinkBox_OnSelecting;
        }
      }
    }

    private void ServiceLinkBox_OnSelecting(object sender, EventArgs e)
    {
      Criteria filter = new Criteria();
      // Offers only services whose performer LPU is null.
      filter.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));

			// The collection includes this link itself, so at least two entries are needed for
			// another link to exist. For example, with links on services 5, 7 and this one, the
			// filter adds NotIn (5, 7).
			if (MedicalServiceLinkMedicament.LpuMain != null && MedicalServiceLinkMedicament.LpuMain.MedicalServiceLinkMedicaments.Count > 1)
			{
				LexemList list = new LexemList();
				foreach (MEDICAL_SERVICE_LINK_MEDICAMENT element in MedicalServiceLinkMedicament.LpuMain.MedicalServiceLinkMedicaments)
				{
					if (!BaseObject.Equals(MedicalServiceLinkMedicament, element))
					{
						list.Add(new ConstOperand(element.MedicalService.MedicalServiceID.Value));
					}
				}
				if (list.Count > 0)
				{
					filter.Add(new Criterion(
							MEDICAL_SERVICE.siaMedicalServiceID,
							list,
							CriterionOperator.NotIn,
							true));
				}
			}
			// The hidden filter is rebuilt and replaced on every selection, so it follows the
			// current siblings.
			ServiceLinkBox.HiddenFilter = filter;
		}
	}
}
