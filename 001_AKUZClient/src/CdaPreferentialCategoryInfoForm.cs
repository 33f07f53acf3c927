namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;
    using VCLib.Client;

    /// <summary>
    /// Окно данных раздела "CDA_PREFERENTIAL_CATEGORY_INFO"
    /// </summary>
    public partial class CdaPreferentialCategoryInfoForm : AKUZDataForm
    {
        /// <summary>
        ///Доступ к объекту в зоне данных формы
        /// </summary>       
        private CDA_PREFERENTIAL_CATEGORY_INFO CdaPreferentialCategoryInfo
        {
            // The cast throws InvalidCastException if the bound object is not a
            // CDA_PREFERENTIAL_CATEGORY_INFO, so this form must only be bound to that section.
            get { return (CDA_PREFERENTIAL_CATEGORY_INFO)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaPreferentialCategoryInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Привязка элементов управления к данным
        /// </summary>
        protected override void CustomInitControls()
        {
            // Дата начала действия льготы
            DateStartBenefitVCLibDateBox.SetDataPath(CDA_PREFERENTIAL_CATEGORY_INFO.siaDateStartBenefit);
            // Each control needs both SetDataPath and Connect; SetDataPath comes first so the path
            // is set before the control is connected.
            Connect(DateStartBenefitVCLibDateBox);

            // Дата начала действия льготы. Время
            TimeStartBenefitVCLibDateBox.SetDataPath(CDA_PREFERENTIAL_CATEGORY_INFO.siaTimeStartBenefit);
            // The time is a separate box on its own data path, formatted "HH:mm" in the designer,
            // so clearing the date does not clear the time.
            Connect(TimeStartBenefitVCLibDateBox);

            // Дата окончания действия льготы
            DateEndBenefitVCLibDateBox.SetDataPath(CDA_PREFERENTIAL_CATEGORY_INFO.siaDateEndBenefit);
            Connect(DateEndBenefitVCLibDateBox);

            // Дата окончания действия льготы    ВРЕМЯ
            TimeEndBenefitVCLibDateBox.SetDataPath(CDA_PREFERENTIAL_CATEGORY_INFO.siaTimeEndBenefit);
            Connect(TimeEndBenefitVCLibDateBox);

            // Льготные категории граждан
            EhrRusSdo8u3n5roVCLibLinkBox.SetDataPath(CDA_PREFERENTIAL_CATEGORY_INFO.sipEhrRusSdo8u3n5ro);
            // The link box holds a reference to a benefit category object, not free text.
            Connect(EhrRusSdo8u3n5roVCLibLinkBox);
        }
    }
}
