using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования <see cref="CDA_SECTION_DOCINFO_NOT_IDENTIFIED" />.
    /// </summary>
    public partial class CdaSectionDocinfoNotIdentifiedForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// Редактируемый объект формы - экземпляр класса <see cref="CDA_SECTION_DOCINFO_NOT_IDENTIFIED" />.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED CdaSectionDocinfoNotIdentified
        {
            // This cast throws if the bound object is of a different type, so the form must only
            // be opened on this entity.
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED)this.DataObjectAtPath; }
        } //private AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED CdaSectionDocinfoNotIdentified

        #endregion Properties


        #region Methods

        #region Constructors

        //----------------------------------------------------------------
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CdaSectionDocinfoNotIdentifiedForm() : base()
        {
            InitializeComponent();
        } //public CdaSectionDocinfoNotIdentifiedForm():base()

        #endregion Constructors

        //----------------------------------------------------------------
        /// <summary>
        /// Пользовательская инициализация компонент формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is connected, so the binding uses the
            // correct attribute from the start.
            DataPostuplVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.siaDataPostupl);
            base.Connect(this.DataPostuplVCLibDateBox);
            VremyaPostuplVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.siaVremyaPostupl);
            base.Connect(this.VremyaPostuplVCLibDateBox);

            FullADDRDbcFullTextSearchComboBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.sipPatientAddress);
            // The full-text search runs on the computed address text, not on the linked object's
            // fields.
            FullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(AKUZ.Entities.PATIENT_ADDRESS.siaAddress);
            base.Connect(this.FullADDRDbcFullTextSearchComboBox);
            StepenjTyazhestSostoPaciVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.sipStepenjTyazhestSostoPaci);
            base.Connect(this.StepenjTyazhestSostoPaciVCLibLinkBox);
            HaraktImeSostoVozmozhnEgoPrichDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.siaHaraktImeSostoVozmozhnEgoPrich);
            base.Connect(this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox);
            PredvarPrichinSmertiDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED.siaPredvarPrichinSmerti);
            base.Connect(this.PredvarPrichinSmertiDbcTextBox);
        } //protected override void CustomInitControls()


        /// <summary>
        /// Обработка события изменения текста в FullADDRDbcFullTextSearchComboBox.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Аргументы события.</param>
        private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, System.EventArgs e)
        {
            // Both combo box events update the link text, so it changes when the user types as
            // well as when a value is picked.
            ChangeButtonText();
        } //private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, System.EventArgs e)

        /// <summary>
        /// Обработка события изменения текста в FullADDRDbcFullTextSearchComboBox.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Аргументы события.</param>
        private void FullADDRDbcFullTextSearchComboBox_TextChanged(object sender, System.EventArgs e)
        {
            ChangeButtonText();
        } //private void FullADDRDbcFullTextSearchComboBox_TextChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Изменяет текст кнопки добавления (Создать) или изменения (Изменить) адреса.
        /// </summary>
        private void ChangeButtonText()
        {
            // The link text follows whether the document has an address at all, not what is typed
            // in the box, so partially typed text still shows "Создать" until an address is
            // chosen.
            UpdateKLADRAddrLinkLabel.Text = (CdaSectionDocinfoNotIdentified.PatientAddress == null ? "Создать" : "Изменить");
        } //private void ChangeButtonText()

        /// <summary>
        /// Создает, или изменяет, текущий адрес документа.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Аргументы события.</param>
        private void UpdatePatientAddressLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The address is edited on a clone, so a cancelled address form leaves the document
            // untouched; changes reach the document only through the merge below.
            AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED cloneOfCdaSectionDocinfoNotIdentified = (AKUZ.Entities.CDA_SECTION_DOCINFO_NOT_IDENTIFIED)CdaSectionDocinfoNotIdentified.Clone();
            // A document without an address gets a new PATIENT_ADDRESS in the clone's apartment,
            // which makes the same link act as both "Создать" and "Изменить".
            if (cloneOfCdaSectionDocinfoNotIdentified.PatientAddress == null)
                cloneOfCdaSectionDocinfoNotIdentified.PatientAddress = (AKUZ.Entities.PATIENT_ADDRESS)cloneOfCdaSectionDocinfoNotIdentified.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);

            AKUZ.Entities.PATIENT_ADDRESS obj = PriteTra.Processes.UI.OpenFormProcess.Run(cloneOfCdaSectionDocinfoNotIdentified.PatientAddress, true, null, this, null) as AKUZ.Entities.PATIENT_ADDRESS;
            // A null result is treated as a cancel, and the clone, including any address created
            // for it, is simply dropped.
            if (obj != null)
            {
                // Overwrite mode copies the clone's values, including a newly created address,
                // back over the edited object.
                CdaSectionDocinfoNotIdentified.MergeFrom(cloneOfCdaSectionDocinfoNotIdentified, MergeOverwriteMode.Overwrite, null);
                    
                // The merge alone does not mark the form changed, so the dirty flag is set by hand
                // so that the new address gets saved.
                SetDirty();
                // The combo box is refreshed before its text is set, so the new or renamed address
                // can be found in its list.
                FullADDRDbcFullTextSearchComboBox.RefreshData();
                FullADDRDbcFullTextSearchComboBox.Text = obj.DisplayName;
            } //if (obj != null)
        } //private void UpdatePatientAddressLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)

        #endregion Methods
    } //public partial class CdaSectionDocinfoNotIdentifiedForm : AKUZDataForm
} //namespace AKUZ.Client
