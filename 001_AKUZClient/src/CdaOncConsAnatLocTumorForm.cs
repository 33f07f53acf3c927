using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования <see cref="CDA_ONC_CONS_ANAT_LOC_TUMOR" />.
    /// </summary>
    public partial class CdaOncConsAnatLocTumorForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// Редактируемый объект формы - экземпляр класса <see cref="CDA_ONC_CONS_ANAT_LOC_TUMOR" />.
        /// </summary>
        private AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR CdaOncConsAnatLocTumor
        {
            // The cast requires the form's data object to be a CDA_ONC_CONS_ANAT_LOC_TUMOR; any
            // other type throws here.
            get { return (AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR)this.DataObjectAtPath; }
        } //private AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR CdaOncConsAnatLocTumor

        #endregion Properties


        #region Methods

        #region Constructors

        //----------------------------------------------------------------
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CdaOncConsAnatLocTumorForm() : base()
        {
            // The controls are bound later in CustomInitControls, so the designer setup here only
            // builds the layout.
            InitializeComponent();
        } //public CdaOncConsAnatLocTumorForm():base()

        #endregion Constructors

        //----------------------------------------------------------------
        /// <summary>
        /// Пользовательская инициализация компонент формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each link box gets its path before Connect so that it binds to its own attribute of
            // the edited entity.
            EhrRusDgu0h3gbk1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR.sipEhrRusDgu0h3gbk1);
            base.Connect(this.EhrRusDgu0h3gbk1VCLibLinkBox);
            EhrRusHernvl27b8VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR.sipEhrRusHernvl27b8);
            base.Connect(this.EhrRusHernvl27b8VCLibLinkBox);
        } //protected override void CustomInitControls()

        #endregion Methods
    } //public partial class CdaOncConsAnatLocTumorForm : AKUZDataForm
} //namespace AKUZ.Client
