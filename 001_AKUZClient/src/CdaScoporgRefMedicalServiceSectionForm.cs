/*
 * Binds the section form's controls to the section object at the form's data path and handles
 * adding a referral target row. CustomInitControls points the two link boxes and the list view at
 * their section paths and connects each one to the form. The OnAdd handler adds a new child to a
 * clone of the section and opens that child in a modal form process. Only when the process returns
 * a non-null result does it merge the clone into the section, mark the form dirty and refresh.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Предоставляет форму для секции "Заключение - раздел Назначенное направление на медицинскую помощь" CDA-документа.
    /// </summary>
    public partial class CdaScoporgRefMedicalServiceSectionForm : AKUZDataForm
    {
        /// <summary>
        /// Evaluates to null when the object at the data path is of another type, so the add
        /// handler relies on the form being bound to this section type.
        /// </summary>
        private CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION CdaScoporgRefMedicalServiceSection
        {
            get
            {
                return this.DataObjectAtPath as CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION;
            }
        }

        /// <summary>
        /// Создает новый экземпляр формы "CdaScoporgRefMedicalServiceSectionForm" для объекта "CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION" 
        /// класса "CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION".
        /// </summary>
        public CdaScoporgRefMedicalServiceSectionForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Выполняет инициализацию контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LpuMainVCLibLinkBox.SetDataPath(CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION.sipLpuMain);
            // Fetch attributes are set after the data path and before Connect, so the link box
            // already has them when it is connected.
            this.LpuMainVCLibLinkBox.FetchAttributes = MessageObjects.CDARequiredAttribrutes.GetRequiredAttributesOfLpuMain();
            this.Connect(this.LpuMainVCLibLinkBox);

            this.CdaScoporgRefMedicalServicesDbcListView2.SetDataPath(new Path(CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION.sicCdaScoporgRefMedicalServices));
            this.Connect(this.CdaScoporgRefMedicalServicesDbcListView2);
            vcLibLinkBox1.SetDataPath(CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION.sipEhrRusUfv619e3su);
            this.Connect(vcLibLinkBox1);
        }

        private void CdaScoporgRefMedicalServicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var clone = this.CdaScoporgRefMedicalServiceSection.Clone() as CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION;
            // The new child goes into the clone's collection, not the section's own; only the
            // clone is passed to MergeFrom below.
            CDA_SCOPORG_REF_MEDICAL_SERVICE scorporgRef = clone.CdaScoporgRefMedicalServices.AddNewChild() as CDA_SCOPORG_REF_MEDICAL_SERVICE;
            var result = OpenFormProcess.Run(scorporgRef, true, null, this) as CDA_SCOPORG_REF_MEDICAL_SERVICE;
            // A null result, including any return that is not a CDA_SCOPORG_REF_MEDICAL_SERVICE,
            // skips the merge, SetDirty and RefreshData.
            if (result != null)
            {
                this.CdaScoporgRefMedicalServiceSection.MergeFrom(clone);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
