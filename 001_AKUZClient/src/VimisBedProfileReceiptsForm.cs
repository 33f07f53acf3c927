/*
 * Binds a bed-profile receipt object to a receipt date box and a link box. The link box is given
 * its own list of fetch paths for the referenced record's id and name before it is connected to
 * the form.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class VimisBedProfileReceiptsForm : AKUZDataForm
    {

        #region Свойства

        /// <summary>
        /// Typed view of the form's data object; the cast fails if DataObjectAtPath holds a
        /// different type.
        /// </summary>
        private VIMIS_BED_PROFILE_RECEIPTS VimisBedProfileReceipts
        {
            get
            {
                return (VIMIS_BED_PROFILE_RECEIPTS)this.DataObjectAtPath;
            }
        }

        #endregion Свойства

        /// <summary>
        /// Создает новый экземпляр класса VimisBedProfileReceiptsForm.
        /// </summary>
        public VimisBedProfileReceiptsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Установим связанное свойство для компонента DateOfReceiptVCLibDateBox
            this.DateOfReceiptVCLibDateBox.SetDataPath
               (VIMIS_BED_PROFILE_RECEIPTS.siaDateOfReceipt);
            // Подключимся к связанному свойству компонента 
            this.Connect((IDataControl)this.DateOfReceiptVCLibDateBox);


            // SetDataPath and FetchAttributes are both set before Connect, so the link box is
            // fully set up when the form connects it.
            this.EhrRusFnjc2avcapVCLibLinkBox.SetDataPath
                (VIMIS_BED_PROFILE_RECEIPTS.sipEhrRusFnjc2avcap);
            // A new collection is assigned instead of adding to an existing one, so only the two
            // paths below are listed.
            this.EhrRusFnjc2avcapVCLibLinkBox.FetchAttributes =
                new PriteTra.Expression.PathsCollection();
            this.EhrRusFnjc2avcapVCLibLinkBox.FetchAttributes.Add
                (new PriteTra.Expression.Path(EHR_RUS_FNJC2AVCAP.siaIdEHR));
            this.EhrRusFnjc2avcapVCLibLinkBox.FetchAttributes.Add
                (new PriteTra.Expression.Path(EHR_RUS_FNJC2AVCAP.siaNameEHR));
            this.Connect(this.EhrRusFnjc2avcapVCLibLinkBox);


        }

    }
}
