namespace AKUZ.Server.Services.MDC
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="cyrizoApi")]
    public partial class Form {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="cyrizoApi", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        anketa,
        
        barcode,
        
        file,
        
        result,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="cyrizoApi")]
    public partial class Patient {
        
        public string id;
        
        public string surname;
        
        public string name;
        
        public string middlename;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime bdate;
        
        public sbyte gender;
        
        public string snils;
        
        public string patient_address;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> height;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> weight;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<sbyte> blood_type;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<bool> rhesus;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> cigarettes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("med_insurance", IsNullable=false)]
        public PatientMed_insurance[] med_insurances;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class PatientMed_insurance {
        
        public sbyte insurance_type;
        
        public string number;
        
        public string company;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public Nullable<System.DateTime> expiration_date;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="cyrizoApi")]
    public partial class ServiceResult {
        
        public string code;
        
        public string value;
        
        public string unit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class check_codes_request {
        
        public string lpu_id;
        
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string[] code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class check_codes_response {

        [System.Xml.Serialization.XmlArrayItemAttribute("code", IsNullable=false)]
        public string[] invalid_codes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class get_patients_request {
        
        public string lpu_id;
        
        public string unit_id;
        
        public string district_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class get_patients_response {
        
        [System.Xml.Serialization.XmlElementAttribute("patient")]
        public Patient[] patient;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class put_case_request {
        
        public put_case_requestCase @case;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class put_case_requestCase {
        
        public string id;
        
        public string patient_id;
        
        public string lpu_id;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime event_date;
        
        public sbyte result_code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool result_codeSpecified;
        
        public string group;
        
        [System.Xml.Serialization.XmlElementAttribute("appointment")]
        public put_case_requestCaseAppointment[] appointment;
        
        [System.Xml.Serialization.XmlElementAttribute("service")]
        public put_case_requestCaseService[] service;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class put_case_requestCaseAppointment {
        
        public string id;
        
        public string code;
        
        public string description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("diagnosis", IsNullable=false)]
        public put_case_requestCaseAppointmentDiagnosis[] diagnoses;
        
        public string treatment;
        
        public string diseases;
        
        public string med_status;
        
        public string allergy;
        
        public System.DateTime date;
        
        public string performer;
        
        public string purpose;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> V009;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> V012;
        
        public put_case_requestCaseAppointmentOncology oncology;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class put_case_requestCaseAppointmentDiagnosis {
        
        public string mkb;
        
        public sbyte type;
        
        public sbyte diseasePattern;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diseasePatternSpecified;
        
        public sbyte check_up_status;
        
        public System.DateTime date;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class put_case_requestCaseAppointmentOncology {
        
        public bool suspicion;
        
        public string hospital_code;
        
        public string direction_type_code;
        
        public string method_code;
        
        public string service_code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    public partial class put_case_requestCaseService {
        
        public string id;
        
        public string appointment_id;
        
        public string code;
        
        public sbyte state;
        
        public System.DateTime date;
        
        public string performer;
        
        public string comment;
        
        public string mkb;
        
        [System.Xml.Serialization.XmlElementAttribute("anketa", typeof(Form))]
        [System.Xml.Serialization.XmlElementAttribute("barcode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("file", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(ServiceResult))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class put_case_response {
        
        public int process_result_code;
        
        public string process_result_text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class put_patient_request {
        
        public Patient patient;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="cyrizoApi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="cyrizoApi", IsNullable=false)]
    public partial class put_patient_response {
        
        public int process_result_code;
        
        public string process_result_text;
    }
}
