namespace Diabetws.Contracts.Application2 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://diabetws.evnero.example")]
    public class ApplicationRequest {
        private ix.ApplicationData applicationField;

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public ix.ApplicationData Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
}

namespace Diabetws.Contracts.Approval {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://diabetws.evnero.example")]
    public class ApprovalRequest {
        private ahl.ApprovalRecord approvalField;

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public ahl.ApprovalRecord Approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
            }
        }
    }
}

namespace Diabetws.Contracts.Applicant {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://diabetws.evnero.example")]
    public class ApplicantRequest {
        private ahl.ApprovalRecord applicantField;

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public ahl.ApprovalRecord Applicant {
            get {
                return this.applicantField;
            }
            set {
                this.applicantField = value;
            }
        }
    }
}

namespace Diabetws.Contracts.Appeal {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://diabetws.evnero.example")]
    public class AppealRequest {
        private ahl.ApprovalRecord appealField;

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public ahl.ApprovalRecord Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
    }
}
