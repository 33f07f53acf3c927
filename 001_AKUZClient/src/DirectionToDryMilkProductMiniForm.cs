using AKUZ.Entities;
using CDEst;

namespace AKUZ.Client
{
    /// <summary>
    /// Мини-форма для ввода и редактирования параметров отпуска продуктов молочных предпритий в заказ.
    /// </summary>
    public partial class DirectionToDryMilkProductMiniForm : AKUZDataForm
    {
        public DirectionToDryMilkProductMiniForm()
        {
            InitializeComponent();
        }

        #region ПОЛЯ

        /// <summary>
        /// Модель продукта молочного предприятия в заказе, для которого открыта форма.
        /// </summary>
        DIRECTION_TO_DRY_MILK_PRODUCT DirectionToDryMilkProduct
        {
            get { return (DIRECTION_TO_DRY_MILK_PRODUCT)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Связывание контролов формы с полями модели.
        /// </summary>
        protected override void CustomInitControls()
        {
            ReleaseDateVCLibDateBox.SetDataPath(DIRECTION_TO_DRY_MILK_PRODUCT.siaReleaseDate);
            Connect(ReleaseDateVCLibDateBox);
            // The designer sets ForceReadOnly on this box, so the issuing employee is never
            // editable here, even before release.
            ReleasePostVCLibLinkBox.SetDataPath(DIRECTION_TO_DRY_MILK_PRODUCT.sipReleasePost);
            Connect(ReleasePostVCLibLinkBox);
        }

        /// <summary>
        /// Установка ReadOnly, если поле "Дата отпуска" заполнено.
        /// </summary>
        public override void RefreshData()
        {
            // The form locks as soon as a release date is stored and unlocks again if the date is
            // cleared. The lock is set before base.RefreshData so the controls refresh in their
            // new state.
            ForceReadOnly = !DirectionToDryMilkProduct.ReleaseDate.IsNull;

            base.RefreshData();
        }
    }
}
