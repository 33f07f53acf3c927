/*
 * Shows a single DRUG_FORM_LIM object with its price, quantity, begin and end dates, three flags
 * and a list of pharmacy stock rows. The designer sets ForceReadOnly on the form. The constructor
 * creates the controls, and CustomInitControls then ties each one to an attribute path and
 * connects it to the form.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра информации об остатках в аптеках.
    /// </summary>
    public partial class DrugFormLimForm : AKUZDataForm
    {
        /// <summary>
        /// A null DataObjectAtPath passes through as null. An object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.DRUG_FORM_LIM DrugFormLim
        {
            get { return (AKUZ.Entities.DRUG_FORM_LIM)DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public DrugFormLimForm()
        {
            // The control fields that CustomInitControls binds stay null until this call creates
            // them.
            InitializeComponent();
        }
        /// <summary>
        /// Уникальные действия по инициализации экранных полей.
        /// </summary>
        protected override void CustomInitControls()
        {
            //дб-связи эл. управления (DbcControl):
            DrugFormAKUZLinkBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.sipDrugForm);
            // Each control gets its attribute path first and is then connected to the form.
            this.Connect((IDataControl)DrugFormAKUZLinkBox);
            PriceAKUZNumBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaPrice);
            this.Connect((IDataControl)PriceAKUZNumBox);
            KO_POSTAKUZNumBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaKO_POST);
            this.Connect((IDataControl)KO_POSTAKUZNumBox);
            DateBeginAKUZDateBox3.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaDateBegin);
            this.Connect((IDataControl)DateBeginAKUZDateBox3);
            DateEndAKUZDateBox3.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaDateEnd);
            this.Connect((IDataControl)DateEndAKUZDateBox3);
            FEDDbcCheckBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaFED);
            this.Connect((IDataControl)FEDDbcCheckBox);
            REGDbcCheckBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaREG);
            this.Connect((IDataControl)REGDbcCheckBox);
            PSNDbcCheckBox.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.siaPSN);
            this.Connect((IDataControl)PSNDbcCheckBox);
            MedicinePresencesAkuzListView.SetDataPath(AKUZ.Entities.DRUG_FORM_LIM.sicMedicinePresences);
            this.Connect((IDataControl)MedicinePresencesAkuzListView);
            // The list shows no item icons.
            MedicinePresencesAkuzListView.SmallImageList = null;
            // These paths follow the order of the designer's three columns (pharmacy, date,
            // quantity), so reordering one side needs the other changed too.
            MedicinePresencesAkuzListView.Attributes = new PathsList(new Path[]
            {
                new Path(AKUZ.Entities.MEDICINE_PRESENCE.sipPharmacy, BaseObject.SSDisplayName),
                new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaDAT_INF),
                new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaKOL)
            });
            // Rows are ordered by the pharmacy's Name, with DAT_INF breaking ties, although the
            // column shows the display name.
            MedicinePresencesAkuzListView.ListViewItemSorter = 
                new VCLibListViewComparer(
                    new OrderBy(new Path(AKUZ.Entities.MEDICINE_PRESENCE.sipPharmacy, AKUZ.Entities.PHARMACY.siaName), false).
                        Add(new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaDAT_INF), true));
        }
        /// <summary>
        /// Очистка используемых ресурсов.
        /// </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. Base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
