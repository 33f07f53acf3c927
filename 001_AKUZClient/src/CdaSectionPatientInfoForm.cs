/*
 * A panel of patient-information editors bound to the fields of a CDA_SECTION_PATIENT_INFO object.
 * The constructor builds the controls. CustomInitControls gives each editor a data path constant
 * from the entity class and passes it to Connect. The typed property reads the object currently
 * supplied through DataObjectAtPath.
 */
namespace AKUZ.Client {
    
    
    /// <summary>
    /// Сведения о пациенте.
    /// </summary>
    public partial class CdaSectionPatientInfoForm : AKUZDataForm {
        
        private AKUZ.Entities.CDA_SECTION_PATIENT_INFO CdaSectionPatientInfo {
            // The explicit cast throws InvalidCastException if the object at the path is of
            // another type; a null object yields null.
            get { return ((AKUZ.Entities.CDA_SECTION_PATIENT_INFO)(this.DataObjectAtPath)); }
        }
        
        public CdaSectionPatientInfoForm() {
            // Creates the editor fields that CustomInitControls uses; until this runs they are
            // null.
            this.InitializeComponent();
        }
        
        protected override void CustomInitControls() {
            // Every editor gets the same two steps, SetDataPath then Connect, so a new field added
            // to the form needs both.
            this.EhrRusCtz557VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.sipEhrRusCtz557);
            this.Connect(EhrRusCtz557VCLibLinkBox);
            this.EhrRusU9FHUTNT16VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.sipEhrRusU9FHUTNT16);
            this.Connect(EhrRusU9FHUTNT16VCLibLinkBox);
            this.EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.sipEhrRusH6K2RK7817);
            this.Connect(EhrRusH6K2RK7817VCLibLinkBox);
            this.PatientPostDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.siaPatientPost);
            this.Connect(PatientPostDbcTextBox);
            this.PatientExposedToRadiationDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.siaPatientExposedToRadiation);
            this.Connect(PatientExposedToRadiationDbcCheckBox);
            this.EhrRusP360COA3OBVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.sipEhrRusP360COA3OB);
            this.Connect(EhrRusP360COA3OBVCLibLinkBox);
            this.EhrRusA5GB2P232PVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATIENT_INFO.sipEhrRusA5GB2P232P);
            this.Connect(EhrRusA5GB2P232PVCLibLinkBox);
        }
    }
}
