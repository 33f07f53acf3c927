using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.GView;
using AKUZ.Entities;
using AKUZ.Common;


namespace AKUZ.Client
{
    /// <summary>
    /// Представляет адрес проживания ФРМР
    /// </summary>
    public partial class FrmrpersonaddressForm : AKUZDataForm
    {
        #region Data Properties

        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the bound object is not an
        /// FRMR_person_address.
        /// </summary>
        private FRMR_person_address Frmrpersonaddress { get { return (FRMR_person_address)DataObjectAtPath; } }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Создает экземпляр класса <see cref="FrmrpersonaddressForm"/>.
        /// </summary>
        public FrmrpersonaddressForm()
        {
            this.InitializeComponent();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Производит действия по инициализации данных, связанных с компонентами формы
        /// и обработке событий связанных компонентов, после инициализации компонентов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The designer sets ForceReadOnly on this box, so the worker is shown here but cannot
            // be changed from this form.
            FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_document.sipFrmrPerson);
            this.Connect(FrmrPersonVCLibLinkBox);

            // The designer uses DropDownList, so only listed address types can be chosen and free
            // text is rejected.
            this.addressTypeIdDbcComboBoxTbl.SetDataPath(FRMR_person_address.sichaddressTypeId);
            this.Connect(this.addressTypeIdDbcComboBoxTbl);

            this.regDateVCLibDateBox.SetDataPath(FRMR_person_address.siaregDate);
            this.Connect(this.regDateVCLibDateBox);

            // The embedded address editor takes the record's address as its own data path, so its
            // fields bind to that address and not to this record.
            this.frmraddressForm.SetDataPath(FRMR_person_address.silFrmrAddress);
            this.Connect(this.frmraddressForm);
            
        }

        /// <summary>
        /// Обновляет свои данные и данные дочерних элементов формы.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
        }


        #endregion Methods


    }
}
