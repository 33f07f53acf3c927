using System.Windows.Forms;
using AKUZ.Entities;
using CDEst;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода и редактирования моделей связи заказа с продуктами молочной кухни.
    /// </summary>
    public partial class DirectionToDryMilkLinkProductForm : AKUZDataForm
    {
        public DirectionToDryMilkLinkProductForm()
        {
            InitializeComponent();
        }

        #region ПОЛЯ

        /// <summary>
        /// Модель связи заказа с продуктами молочной кухни, для которого открыта форма.
        /// </summary>
        DIRECTION_TO_DRY_MILK_LINK_PRODUCT DirectionToDryMilkLinkProduct
        {
            // A direct cast, so a data object of another type throws InvalidCastException.
            get { return (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Связывание контролов формы с полями модели.
        /// </summary>
        protected override void CustomInitControls()
        {
            MilkProductsVCLibLinkBox.SetDataPath(DIRECTION_TO_DRY_MILK_LINK_PRODUCT.sipMilkProducts);
            Connect(MilkProductsVCLibLinkBox);

            // The designer limits the amount to the range 0 to 100, so a value bound from the
            // model outside that range is not accepted by this box.
            AmountAKUZNumBox.SetDataPath(DIRECTION_TO_DRY_MILK_LINK_PRODUCT.siaAmount);
            Connect(AmountAKUZNumBox);
        }
    }
}
