/*
 * Binds four edit controls to the fields of a BILL_OF_GOODS_LINK_PAYMENT_TYPE record, namely a
 * link box for the bill of goods, a combo box for the payment type and two date boxes for the
 * begin and end dates, by giving each control its field path and then connecting it.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;

namespace PHARM.Client
{
    public partial class BillOfGoodsLinkPaymentTypeForm : PHARMDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath from the base form to the entity type, so the cast throws if
        /// another type of object is bound.
        /// </summary>
        private PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE BillOfGoodsLinkPaymentType
        {
            get { return (PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE)DataObjectAtPath; }
        }

        public BillOfGoodsLinkPaymentTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its entity field path first and is then passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            BillOfGoodsVCLibLinkBox.SetDataPath(PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE.sipBillOfGoods);
            Connect(BillOfGoodsVCLibLinkBox);
            PaymentTypeDbcComboBoxTbl.SetDataPath(PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE.sipPaymentType);
            Connect(PaymentTypeDbcComboBoxTbl);
            DateBeginVCLibDateBox.SetDataPath(PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE.siaDateBegin);
            Connect(DateBeginVCLibDateBox);
            DateEndVCLibDateBox.SetDataPath(PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE.siaDateEnd);
            Connect(DateEndVCLibDateBox);
        }
    }
}
