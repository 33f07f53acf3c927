namespace ws.telritec.frbt.xsd
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("tubKey", Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createTubDispcard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispcardKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispXrayKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispVaccineKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispRecordKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispVisitKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispProbeKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispHospKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispHivTestKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispDisabilityKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubDispBactExcretionKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createTubChemo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createTubChemoStd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createTubChemoExt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tubChemoKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoStdTreatmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoStdPeriodKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoExtTreatmentDosageKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoExtPrevTreatmentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoExamKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemoStdDayDosageKey))]
    public class tubRegistryKey
    {

        private string patientCardField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patientCard
        {
            get
            {
                return this.patientCardField;
            }
            set
            {
                this.patientCardField = value;
            }
        }
    }
}
